using System;

namespace TALTARIA
{
    public static class SendEmail
    {
        //发送方Email邮箱地址
        private static string sEmail = "sender@mail.example";
        //SMTP服务器
        private static string sService = "smtp.163.com";
        //发送方：SMTP代理服务器密码
        private static string uPwd = "<SMTP_PASSWORD>";
        private static int servicePort = 25;



        public static string Send(string cEmail, string title, string content, string filePath)
        {
            try
            {
                string files = filePath;
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                msg = new System.Net.Mail.MailMessage(sEmail, cEmail.Trim());
                msg.Subject = title;
                msg.Body = content;

                if (!string.IsNullOrWhiteSpace(files))
                {
                    System.Net.Mail.Attachment attachFile = new System.Net.Mail.Attachment(files, System.Net.Mime.MediaTypeNames.Application.Octet);//设置一个MIMEt数据流及传送数据流形态 
                    //添加文件时间戳
                    System.Net.Mime.ContentDisposition contentDisposition = attachFile.ContentDisposition;
                    contentDisposition.CreationDate = System.IO.File.GetCreationTime(files);
                    contentDisposition.ModificationDate = System.IO.File.GetLastWriteTime(files);
                    contentDisposition.ReadDate = System.IO.File.GetLastAccessTime(files);
                    msg.Attachments.Add(attachFile);
                }
                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(sService, servicePort);
                client.Credentials = new System.Net.NetworkCredential(sEmail, uPwd);
                client.Send(msg);
                return "1";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
    }
}
