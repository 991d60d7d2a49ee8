using System.IO;
using System.Text;
using MimeKit;

namespace Notes {
    /// <summary>
    /// legge oggetto, testo e data di una mail grezza, come la da' Pop3MailClient.GetRawEmail
    /// </summary>
    public class waspMessage {
        static MimeMessage Leggi(string emailSource) {
            return MimeMessage.Load(new MemoryStream(Encoding.GetEncoding("iso-8859-1").GetBytes(emailSource)));
        }

        public string GetSubject(string emailSource) {
            return Leggi(emailSource).Subject ?? "";
        }

        /// <summary>
        /// il testo semplice, anche di una mail multipart, con gli a capo "\r\n" su cui main lo divide
        /// (MimeKit li da' come quelli del sistema)
        /// </summary>
        public string GetBody(string emailSource) {
            return (Leggi(emailSource).TextBody ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// la data della mail in ora locale, in un testo che Convert.ToDateTime rilegge
        /// </summary>
        public string GetDate(string emailSource) {
            return Leggi(emailSource).Date.LocalDateTime.ToString();
        }
    }
}
