/*
 * Fills a Crystal report's parameters from a culture-specific .resources file embedded in the
 * running assembly. The resource name is built from the assembly name, the culture name split at
 * its hyphen, and the file name. Every key and value read from that resource is set as the report
 * parameter of the same name. Any failure goes to ExceptionManager instead of being thrown, and
 * the reader and stream are closed whenever they were opened.
 */
namespace ReportUI
{
    using CrystalDecisions.CrystalReports.Engine;
    using IXSANIX.ExceptionHelper;
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Resources;

    public class Parameter
    {
        public void AddParameters(ReportDocument rptDoc, string sFileName, string sCurrentCultureName)
        {
            ResourceReader reader = null;
            Stream manifestResourceStream = null;
            try
            {
                string name = "";
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // A culture name without a hyphen leaves sCultureParts[1] out of range. The exception
                // is caught below.
                string[] sCultureParts = sCurrentCultureName.Split(new char[] { '-' });
                // For example, assembly ReportUI, culture en-US and file rptOperatorTotal give
                // ReportUI.Resources.en_US.rptOperatorTotal.resources.
                name = executingAssembly.GetName().Name + ".Resources." + sCultureParts[0] + "_" + sCultureParts[1] + "." + sFileName + ".resources";
                // If no resource has that name, the stream is null and the ResourceReader
                // constructor throws, which lands in the catch below.
                manifestResourceStream = executingAssembly.GetManifestResourceStream(name);
                reader = new ResourceReader(manifestResourceStream);
                foreach (DictionaryEntry entry in reader)
                {
                    rptDoc.SetParameterValue(entry.Key.ToString(), entry.Value);
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.HandleError(exception, "Add Parameters", "Error in Adding Parameter to Report", false);
            }
            finally
            {
                // Both are null-checked because the exception may occur before either one is
                // assigned.
                if (reader != null)
                    reader.Close();
                if (manifestResourceStream != null)
                    manifestResourceStream.Close();
            }
        }
    }
}
