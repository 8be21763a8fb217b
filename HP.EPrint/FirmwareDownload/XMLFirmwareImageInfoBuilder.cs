/*
 * Turns an XML string into a list of firmware image records. Each FirmwareImage element found at
 * any depth becomes one FirmwareImageInfo. Values come from its Model attribute and its child
 * elements through the null-returning read helpers. If anything fails, the failure and the full
 * input are logged and an empty list is returned in place of any partial result.
 */
namespace HP.EPrint.FirmwareDownload
{
    using HP.EPrint.Logging;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    public class XMLFirmwareImageInfoBuilder : IFirmwareImageInfoBuilder
    {
        private ILogger m_logger;

        public XMLFirmwareImageInfoBuilder(ILogger logger)
        {
            this.m_logger = logger;
        }

        public List<FirmwareImageInfo> CreateList(string fileAsString)
        {
            try
            {
                XDocument document = XDocument.Parse(fileAsString);
                int parsedValue;
                // ToArray forces the query to run inside the try block, so parse errors are caught
                // here. A missing or non-numeric Size or ProgrammingTime becomes 0. A missing Date
                // becomes an empty string, which ParseExact rejects, so the whole call returns an
                // empty list.
                return (from img in document.Descendants("FirmwareImage") select new FirmwareImageInfo { Model = this.ReadAttribute(img, "Model") ?? string.Empty, Date = this.GetDateTime(this.ReadElement(img, "Date") ?? string.Empty), Size = int.TryParse(this.ReadElement(img, "Size"), out parsedValue) ? int.Parse(this.ReadElement(img, "Size")) : 0, MD5Hash = this.ReadElement(img, "MD5Hash") ?? string.Empty, Path = this.ReadElement(img, "Path") ?? string.Empty, Version = this.ReadElement(img, "Version") ?? string.Empty, Name = this.ReadElement(img, "Name") ?? string.Empty, ProgrammingTime = int.TryParse(this.ReadElement(img, "ProgrammingTime"), out parsedValue) ? int.Parse(this.ReadElement(img, "ProgrammingTime")) : 0 }).ToArray<FirmwareImageInfo>().ToList<FirmwareImageInfo>();
            }
            catch (Exception exception)
            {
                this.m_logger.LogEx(exception, $"Error parsing XML file. Content of file: [{fileAsString}].");
            }
            // Reached only after an exception, so callers cannot tell a failed parse from a file
            // with no FirmwareImage elements.
            return new List<FirmwareImageInfo>();
        }

        /// <summary>
        /// Needs exactly eight digits, for example "20120315" gives 15 March 2012. Any other form
        /// throws FormatException, which CreateList catches.
        /// </summary>
        private DateTime GetDateTime(string dateString) => 
            DateTime.ParseExact(dateString, "yyyyMMdd", new CultureInfo("en-US", false));

        /// <summary>
        /// Accepts every record unconditionally.
        /// </summary>
        public bool HasAllRequiredFields(FirmwareImageInfo info) => 
            true;

        private string ReadAttribute(XElement e, string name)
        {
            XAttribute attribute = e.Attribute(name);
            return ((attribute != null) ? attribute.Value : null);
        }

        /// <summary>
        /// Returns null when the child is absent. Value joins all of the descendant text of that
        /// child.
        /// </summary>
        private string ReadElement(XElement e, string name)
        {
            XElement element = e.Element(name);
            return ((element != null) ? element.Value : null);
        }
    }
}
