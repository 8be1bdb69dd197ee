/*
 * Holds a result string, a result code and a nested ResultData record with an order number, a QR
 * string, a payment URL and a transaction type. Each property only reads or writes its backing
 * field, with no checks or conversion.
 */
namespace TALTARIA
{
    public class JsonModel
    {
        private string resultstr1;
        private string resultCode1;
        /// <summary>
        /// Stays null until assigned, so callers must check it before reading its members.
        /// </summary>
        private ResultData resultData1;

        public string resultstr
        {
            get { return resultstr1; }
            set { resultstr1 = value; }
        }

        public string resultCode
        {
            get { return resultCode1; }
            set { resultCode1 = value; }
        }

        public ResultData resultData
        {
            get { return resultData1; }
            set { resultData1 = value; }
        }
    }

    /// <summary>
    /// All four values are kept as strings, so any parsing of them is left to callers.
    /// </summary>
    public class ResultData
    {


        private string mOrderNO;

        public string OrderNo
        {
            get { return mOrderNO; }
            set { mOrderNO = value; }
        }

        private string mOneQRForAll;
        public string OneQRForAll
        {
            get { return mOneQRForAll; }
            set { mOneQRForAll = value; }
        }

        private string mPaymentURL;
        public string PaymentURL
        {
            get { return mPaymentURL; }
            set { mPaymentURL = value; }
        }

        private string mTrxType;
        public string TrxType
        {
            get { return mTrxType; }
            set { mTrxType = value; }
        }
    }
}
