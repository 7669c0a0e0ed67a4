// Stand-in for the system mail client that the program reaches through Simple MAPI (MAPI32.dll,
// MAPISendMail). The real mail client cannot be had; this library takes the message and writes it,
// with copies of its attachments, to an outbox folder: the folder named by the environment
// variable LORRAVAN_OUTBOX, or else <ApplicationData>/LorraVan/Outbox. Each message gets its own
// sub-folder holding message.eml and the attachments under their mail names.
using System;
using System.IO;
using System.Text;

namespace LorraVan.Mail
{
    public static class SimpleMapi
    {
        public const int SuccessSuccess = 0;

        /// <summary>
        /// Writes the message to the outbox and returns SuccessSuccess. aRecipientKinds holds
        /// "To", "Cc" or "Bcc" per recipient; aAttachmentPaths and aAttachmentNames go together.
        /// </summary>
        public static int SendMail(string aSubject, string aBody, string[] aRecipientKinds, string[] aRecipientNames,
            string[] aRecipientAddresses, string[] aAttachmentPaths, string[] aAttachmentNames)
        {
            string vOutbox = Environment.GetEnvironmentVariable("LORRAVAN_OUTBOX");
            if (string.IsNullOrEmpty(vOutbox))
                vOutbox = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorraVan"), "Outbox");

            string vFolder = Path.Combine(vOutbox, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(vFolder);

            StringBuilder vMessage = new StringBuilder();
            for (int i = 0; i < aRecipientAddresses.Length; i++)
                vMessage.AppendFormat("{0}: \"{1}\" <{2}>\r\n", aRecipientKinds[i], aRecipientNames[i], aRecipientAddresses[i]);
            vMessage.AppendFormat("Subject: {0}\r\n", aSubject);
            vMessage.AppendFormat("Date: {0:R}\r\n", DateTime.UtcNow);
            for (int i = 0; i < aAttachmentPaths.Length; i++)
            {
                string vName = Path.GetFileName(aAttachmentNames[i]);
                File.Copy(aAttachmentPaths[i], Path.Combine(vFolder, vName), true);
                vMessage.AppendFormat("X-Attachment: {0}\r\n", vName);
            }
            vMessage.Append("\r\n");
            vMessage.Append(aBody);
            File.WriteAllText(Path.Combine(vFolder, "message.eml"), vMessage.ToString(), new UTF8Encoding(false));
            return SuccessSuccess;
        }
    }
}
