// Stands in for SendFileTo.MAPI, the Simple-MAPI helper that opens a new message in the user's
// mail program. The mail program belongs to the host and is not part of this build: this class
// writes the message, attachments included, as an unsent e-mail file (.eml) in the temporary
// folder and asks the system to open that file in the program registered for e-mail files.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SendFileTo
{
    /// <summary>
    /// Collects recipients and attachments, then offers the message to the user's mail program.
    /// SendMailPopup returns 0 when the message was handed over, otherwise a Simple-MAPI error
    /// code; the attachments are read into the message file before it returns, so the caller may
    /// delete them afterwards.
    /// </summary>
    public class MAPI
    {
        private const int MAPI_SUCCESS = 0;
        private const int MAPI_E_FAILURE = 2;
        private const int MAPI_E_ATTACHMENT_NOT_FOUND = 11;
        private const int MAPI_E_ATTACHMENT_OPEN_FAILURE = 12;

        private readonly List<string> recipientsTo = new List<string>();
        private readonly List<string> attachments = new List<string>();

        public bool AddRecipientTo(string email)
        {
            if (string.IsNullOrEmpty(email))
                return false;
            recipientsTo.Add(email);
            return true;
        }

        public void AddAttachment(string strAttachmentFileName)
        {
            attachments.Add(strAttachmentFileName);
        }

        public int SendMailPopup(string strSubject, string strBody)
        {
            string boundary = "----=_Part_" + Guid.NewGuid().ToString("N");
            StringBuilder message = new StringBuilder();
            message.Append("X-Unsent: 1\r\n");
            if (recipientsTo.Count > 0)
                message.Append("To: ").Append(string.Join(", ", recipientsTo.ToArray())).Append("\r\n");
            message.Append("Subject: ").Append(EncodedWord(strSubject ?? string.Empty)).Append("\r\n");
            message.Append("MIME-Version: 1.0\r\n");
            message.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
            message.Append("--").Append(boundary).Append("\r\n");
            message.Append("Content-Type: text/plain; charset=utf-8\r\n");
            message.Append("Content-Transfer-Encoding: base64\r\n\r\n");
            message.Append(Base64(Encoding.UTF8.GetBytes(strBody ?? string.Empty))).Append("\r\n");
            foreach (string attachment in attachments)
            {
                if (!File.Exists(attachment))
                    return MAPI_E_ATTACHMENT_NOT_FOUND;
                byte[] content;
                try
                {
                    content = File.ReadAllBytes(attachment);
                }
                catch (IOException)
                {
                    return MAPI_E_ATTACHMENT_OPEN_FAILURE;
                }
                catch (UnauthorizedAccessException)
                {
                    return MAPI_E_ATTACHMENT_OPEN_FAILURE;
                }
                string name = EncodedWord(Path.GetFileName(attachment));
                message.Append("--").Append(boundary).Append("\r\n");
                message.Append("Content-Type: application/octet-stream; name=\"").Append(name).Append("\"\r\n");
                message.Append("Content-Transfer-Encoding: base64\r\n");
                message.Append("Content-Disposition: attachment; filename=\"").Append(name).Append("\"\r\n\r\n");
                message.Append(Base64(content)).Append("\r\n");
            }
            message.Append("--").Append(boundary).Append("--\r\n");

            string fileName = strSubject ?? string.Empty;
            foreach (char c in Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c, '_');
            if (fileName.Length == 0)
                fileName = "message";
            string path = Path.Combine(Path.GetTempPath(), fileName + ".eml");
            try
            {
                File.WriteAllText(path, message.ToString(), new UTF8Encoding(false));
            }
            catch (IOException)
            {
                return MAPI_E_FAILURE;
            }
            catch (UnauthorizedAccessException)
            {
                return MAPI_E_FAILURE;
            }

            // No program registered for e-mail files means no mail program to hand the message
            // to; the message file stays in the temporary folder.
            try
            {
                ProcessStartInfo open = new ProcessStartInfo(path);
                open.UseShellExecute = true;
                Process.Start(open);
            }
            catch (Win32Exception)
            {
                return MAPI_E_FAILURE;
            }
            catch (InvalidOperationException)
            {
                return MAPI_E_FAILURE;
            }
            return MAPI_SUCCESS;
        }

        private static string EncodedWord(string text)
        {
            foreach (char c in text)
            {
                if (c > 126 || c < 32 || c == '"')
                    return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "?=";
            }
            return text;
        }

        private static string Base64(byte[] data)
        {
            return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
        }
    }
}
