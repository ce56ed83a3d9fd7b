using renlemex.RegistryQuery;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using renlemex.RENLEMEXUtils;
using GarvoNo;

namespace renlemex.DeviceDetails.Software
{
    /// <summary>
    /// Builds application records from the registry keys returned by ProductQuery.
    /// </summary>
    public class SoftwareInformation
    {
        public Application App { get; set; }
        public List<Application> ApplicationSet { get; set; }
        ProductQuery ProdQuery { get; set; }
        List<RegistryKey> ProdCollection { get; set; }

        #region Constructors
        public SoftwareInformation()
        {
            App = new Application();
            ApplicationSet = new List<Application>();
            ProdQuery = new ProductQuery();
        }
        #endregion

        #region Method
        /// <summary>
        /// This Method Queries the registry to gather Application Information
        /// </summary>
        /// <returns></returns>
        public Application[] GetApplications()
        {
            MsgLog.Instance.ProcessInfo("Locating Application Information...\n");
            ProdCollection = ProdQuery.GetRegistryKeyCollection();

            //-- Collect Application Information
            foreach (RegistryKey product in ProdCollection)
                CollectApplicationInformation(product);

            // Every key is added, including those without a DisplayName, which appear with an
            // empty name.
            return ApplicationSet.ToArray();
        }

        private void CollectApplicationInformation(RegistryKey app)
        {
            // A new object for each key keeps list entries separate. Absent registry values become
            // "", and the fields with no Windows source get fixed defaults.
            App = new Application();

            //-- Get all the Items that make up an "App"
            #region App Name
            //-- Get the application name from the "DisplayName" key
            if (app.GetValue("DisplayName") != null)
            {
                App.name = app.GetValue("DisplayName").ToString();
                MsgLog.Instance.ProcessVerbose("Application -> " + App.name + "...");
            }
            else
                App.name = "";
            #endregion

            #region App Path
            //-- Get the path from the "InstallLocation"
            if (app.GetValue("InstallLocation") != null)
                App.path = app.GetValue("InstallLocation").ToString();
            else
                App.path = "";
            #endregion

            #region App Version
            //-- Get the version from the "DisplayVersion" key
            if (app.GetValue("DisplayVersion") != null)
                App.version = app.GetValue("DisplayVersion").ToString();
            else
                App.version = "";
            #endregion

            #region Bundle Identifier
            //-- Mac Support
            App.bundleID = "";
            #endregion

            #region CLI
            //-- Mac Support
            App.cliApp = false;
            #endregion

            #region Mac App Store
            //-- Mac Support
            App.macAppStore = false;
            #endregion

            #region App Size
            //-- Mac Support
            App.sizeMB = 0;
            #endregion

            //-- Add all information to the Application Object List
            ApplicationSet.Add(App);
        }
        #endregion
    }
}
