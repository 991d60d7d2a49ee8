using System;

namespace Notes {
    /// <summary>
    /// parametri della casella POP3 da cui importare le note,
    /// salvati da serializer in data\emailsettings.arc
    /// </summary>
    [Serializable]
    public class EmailSettings {
        public string Server;
        public int Porta;
        public bool ssl;
        public string Email;
        public string Password;
        public string SubjectStart;
        public bool startupCheck;
    }
}
