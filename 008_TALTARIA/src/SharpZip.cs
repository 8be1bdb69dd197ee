using System;
using System.Linq;
using System.Text;

using System.IO;
using ICSharpCode.SharpZipLib.GZip;

namespace TALTARIA
{
    public class SharpZip
    {
        public string Compress(string param) 
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(param);
            //创建压缩对象    
            MemoryStream ms = new MemoryStream();
            Stream s = new GZipOutputStream(ms);
            try
            {
                s.Write(bytes, 0, bytes.Length);//往压缩对象中写入需要压缩的数据
            }
            finally
            {
                s.Close();//释放压缩对象
                ms.Close();
            }
            return System.Convert.ToBase64String(ms.ToArray());
        }


        //base64字符串解压
        public string Decompress(string param)
        {
            string result = "";
            byte[] bb = System.Convert.FromBase64String(param);
            MemoryStream ms = new MemoryStream(bb);

            //使用压缩对象解压
            Stream zs = new GZipInputStream(ms);

            //zs解压缩后为文本字符流对象，因为zs是GZip压缩和解压的结果，解压出来的原始数据应为字符流
            StreamReader rs = new StreamReader(zs, System.Text.Encoding.UTF8);
            try
            {
                //使用zs的ReadToEnd方法读出全部数据
                result = rs.ReadToEnd();
            }
            finally
            {
                //尤其要注意流资源的释放问题
                zs.Close();
                ms.Close();
            }
            return result;
        }
    }
}
