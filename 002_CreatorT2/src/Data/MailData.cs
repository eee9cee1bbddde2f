using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of DeviceData that saves mail data for mail server
    /// </summary>
    [Serializable]
    public class MailData
    {
        /// <summary>
        /// mail domain
        /// </summary>
        public string MailSMTPDomain { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        public string MailSMTPUser { get; set; }
        /// <summary>
        /// Server port
        /// </summary>
        public int MailSMTPPort { get; set; }
        /// <summary>
        /// TLS switch
        /// </summary>
        public bool MailSMTPTLS { get; set; }

        /// <summary>
        /// Sender of mail
        /// </summary>
        public string MailFrom { get; set; }
        /// <summary>
        /// Receiver of mail
        /// </summary>
        public string MailTo { get; set; }
        /// <summary>
        /// Mail in Courtesy copy
        /// </summary>
        public string MailCc { get; set; }
        /// <summary>
        /// Mail in black Copy
        /// </summary>
        public string MailBc { get; set; }

        /// <summary>
        /// List of EMailFlags indicating when mails should be sent
        /// </summary>
        public List<TypeDictionary.EMailFlags> MailFlags { get; set; }

        /// <summary>
        /// Constructor for MailData, inits MailFlag list
        /// </summary>
        public MailData()
        {
            // Only MailFlags is initialised. The address and server strings stay null and
            // MailSMTPPort stays 0 until set, so readers of a fresh MailData must expect null
            // values. An empty flag list selects no EMailFlags.
            MailFlags = new List<TypeDictionary.EMailFlags>();
        }
    }
}
