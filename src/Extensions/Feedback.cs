/*
 * Holds a chosen feedback method, the template ids picked for mail, e-mail, e-mail attachment and
 * print, and the template arrays they are picked from. Setting FeedbackMethod also sets
 * MessageType.
 */
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model.Extensions
{
    public class Feedback
    {
        public enum FeedbackTypeEnum
        {
            Undefined = 0,
            OnlySave,
            Email,
            Mail,
            EmailAndMail
        }

        private FeedbackTypeEnum _feedbackMethod;

        public FeedbackTypeEnum FeedbackMethod
        {
            get { return _feedbackMethod; }
            // Only Email and Mail map to a matching message type. OnlySave, EmailAndMail and
            // Undefined all set MessageType to Undefined. MessageType has its own setter, so
            // assigning it after FeedbackMethod overrides this mapping.
            set
            {
                _feedbackMethod = value;
                switch (_feedbackMethod)
                {
                    case FeedbackTypeEnum.Email:
                        MessageType = MESSAGETYPE.MessageTypeEnum.EMail;
                        break;
                    case FeedbackTypeEnum.Mail:
                        MessageType = MESSAGETYPE.MessageTypeEnum.Mail;
                        break;
                    case FeedbackTypeEnum.Undefined:
                    default:
                        MessageType = MESSAGETYPE.MessageTypeEnum.Undefined;
                        break;
                }
            }
        }

        public MESSAGETYPE.MessageTypeEnum MessageType { get; set; }
        public int? MailTemplate_id { get; set; }
        public int? EMailTemplate_id { get; set; }
        public int? EMailAttachmentTemplate_id { get; set; }
        public int? PrintTemplate_id { get; set; }

        public MESSAGETEMPLATE[] MailTemplates { get; set; }
        public MESSAGETEMPLATE[] EmailTemplates { get; set; }
        public MESSAGETEMPLATE[] EmailAttachmentTemplates { get; set; }
        public MESSAGETEMPLATE[] PrintTemplates { get; set; }
    }
}
