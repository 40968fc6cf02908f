/*
 * Saves a POS notification by fanning it out into one POSMESSAGE row per configured receiving POS.
 * Save reads the newest stored message from the same POS and the configurations whose target POS
 * accepts API messages, and returns an empty result when the message repeats the last type at
 * non-error severity or nothing is configured. Otherwise it adds the rows, commits them in one
 * save and returns the host names of the target POS entries.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages.Enums;
using System.Data.Entity;
using GaldaRex.Gpl;
using GaldaRex.Model.PosMessages.Interfaces;

namespace GaldaRex.Model.PosMessages
{
    [DataContract]
    public class PosAccessPointNotification : PosMessage
    {
        public PosAccessPointNotification()
        {
        }
        /// <summary>
        /// Notifications carry no parameters, only a type and the sending POS.
        /// </summary>
        public PosAccessPointNotification(PosMessageEnum type, int fromPos) : base(type, null, fromPos)
        {
        }

        public override SavePosMessageResult Save(GaldaRexEntities db)
        {
            // Severity comes from the PosMessageSeverity attribute on the Type enum member; it is
            // read once and reused for the check and for every row.
            var severity = Severity;

            // Ordered newest first and filtered by sender only, so this is the latest message from
            // this POS whatever its target or acknowledgement.
            var lastMessage = db.POSMESSAGE
                                .OrderByDescending(x => x.Timestamp)
                                .FirstOrDefault(x => x.FromPos_id == FromPos);

            // Include loads each target POS so its HostName is available for the result without
            // another query.
            var posMessagesConfigs = db.POSMESSAGECONFIG.Include(x => x.POS1).Where(x => x.FromPos_id == FromPos && x.POS1.ReceiveApiMessages).ToList();

            // If the last notification was about the same info, no additional notification should take place
            var lastMessageIsSame = lastMessage != null && lastMessage.PosMessage_t == Type && severity != PosMessageSeverityEnum.Error;

            // No notifications configured, so skip this
            var noPosMessagesConfigs = posMessagesConfigs.IsEmpty();

            // A message of Error severity is always stored again, while a non-error message whose
            // type equals the newest one from this POS produces no rows.
            if (lastMessageIsSame || noPosMessagesConfigs)
            {
                // Just do nothing, but return an empty result
                return new SavePosMessageResult();
            }

            if (posMessagesConfigs.Count == 0)
            {
                return new SavePosMessageResult();
            }

            foreach (var posMessagesConfig in posMessagesConfigs)
            {
                // Every row starts unacknowledged and is stamped with the local time of saving.
                var posMessage = new POSMESSAGE
                {
                    FromPos_id = FromPos,
                    ToPos_id = posMessagesConfig.ToPos_id,
                    PosMessage_t = Type,
                    Severity_t = severity,
                    Timestamp = DateTime.Now,
                    Acknowledged = false
                };
                db.POSMESSAGE.Add(posMessage);
            }

            // One SaveChanges commits the rows for all targets together.
            db.SaveChanges();

            // Host names follow the configuration order, one per configuration, so a target
            // configured twice appears twice.
            return new SavePosMessageResult
            {
                PosHostNames = posMessagesConfigs.Select(x => x.POS1.HostName).ToArray()
            };
        }
    }
}
