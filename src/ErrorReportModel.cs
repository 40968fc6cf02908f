/*
 * Carries an error report and renders its email subject and body text from localized resource
 * templates.
 */
using System;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class ErrorReportModel
    {
        public String Description { get; set; }

        public String ExceptionMessage { get; set; }

        public String AdditionalData { get; set; }

        public int UserPersonId { get; set; }

        public String EmailSubject
        {
            get
            {
                return string.Join(": ", GaldaRexResource.Resource("ErrorReportSubject"), this.ExceptionMessage);
            }
        }

        public override string ToString()
        {
            // The body is the formatted heading with the user id, a blank line, then Description
            // and AdditionalData, one per line.
            return string.Join(Environment.NewLine, string.Format(GaldaRexResource.Resource("ErrorReportBodyText"), this.UserPersonId), string.Empty, this.Description, this.AdditionalData);
        }
    }
}
