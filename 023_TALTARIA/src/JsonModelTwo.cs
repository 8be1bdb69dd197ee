/*
 * Plain data holders with no logic: JsonModelTwo wraps one msgTwo, which carries an integer Code,
 * a Message string and a jwt string, each behind a get/set pair over a private field.
 */
using System.Web;

namespace TALTARIA
{
    public class JsonModelTwo
    {
        /// <summary>
        /// Stays null until msg is assigned.
        /// </summary>
        private msgTwo _msg;

        public msgTwo msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

    }

    public class msgTwo
    {
        /// <summary>
        /// Reads as 0 when Code is never set.
        /// </summary>
        private int _Code;

        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private string _Message;

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        private string _jwt;

        public string jwt
        {
            get { return _jwt; }
            set { _jwt = value; }
        }

    }
}
