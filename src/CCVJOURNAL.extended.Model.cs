/*
 * Adds display properties to the journal entry: the ticket-line texts from Content joined by
 * newlines, the POS description and a formatted TimeStamp.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.Linq;
using GaldaRex.CcvPos;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public partial class CCVJOURNAL
    {
        public string Content_t
        {
            get { return string.Join(Environment.NewLine, SerializationHelper.Deserialize<List<TicketLine>>(Content).Select(l => l.Text)); }
        }

        
        public string PosDescription
        {
            // This reads through the POS reference, so it throws NullReferenceException when no
            // POS is set.
            get { return POS.Description; }
        }

        public string FormatedTimeStamp
        {
            get { return DateTimeHelper.GetDateTimeString(TimeStamp, false); }
        }

    }

    
}
