/*
 * Describes one outgoing email: the To, CC and BCC address lists, the subject, the body, an HTML
 * flag and the priority.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace mellevan.web.shared.models.Email
{
    public class EmailModel
    {
        /// <summary>
        /// The three lists are created by their initializers before this body runs, so Add never
        /// hits a null list. A null, empty or whitespace address leaves the To list empty.
        /// </summary>
        public EmailModel(
            string mailToEmailAddress = null
        )
        {
            // add the main to email address
            if (!string.IsNullOrWhiteSpace(mailToEmailAddress))
            {
                MailToEmailAddressList.Add(mailToEmailAddress.Trim());
            }
        }

        public IList<string> MailToEmailAddressList { get; set; } = new List<string>();

        public IList<string> MailCCEmailAddressList { get; set; } = new List<string>();

        public IList<string> MailBCCEmailAddressList { get; set; } = new List<string>();

        public string Subject { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// IsBodyHtml starts as true, so a plain-text body must set it to false.
        /// </summary>
        public bool IsBodyHtml { get; set; } = true;

        /// <summary>
        /// When unset, Priority holds the enum's zero value, MailPriority.Normal.
        /// </summary>
        public MailPriority Priority { get; set; }
    }
}
