using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.Reporting
{
    /// <summary>
    /// The lower-case property names match the JSON keys sent to the report renderer, so renaming
    /// them changes the serialized output.
    /// </summary>
    public class ReportExportParams
    {
        public ReportExportParams(string template)
        {
            ralronix_parameters = new JObject();
            // The template file name is the one entry placed in ralronix_parameters;
            // template_parameters starts empty for the caller to fill. The template property
            // itself is never assigned in this constructor and stays null.
            ralronix_parameters.Add("template_file", template);
            template_parameters = new JObject();
        }

        public string template { get; private set; }
        public JObject ralronix_parameters { get; private set; }
        public JObject template_parameters { get; private set; }
    }
}
