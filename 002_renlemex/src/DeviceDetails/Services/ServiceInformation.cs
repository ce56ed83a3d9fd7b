/*
 * Collects the display names of services returned by a service query into a list of Service
 * records. GetServices fetches the collection into a shared property, CollectServiceInformation
 * reads it, and GetServices then disposes it, so those steps must run in that order. ServiceList
 * is never cleared between calls.
 */
using renlemex.WMIQuery;
using renlemex.RENLEMEXUtils;
using System;
using System.Collections.Generic;
using GarvoNo;
using System.Management;

namespace renlemex.DeviceDetails.Services
{
    public class ServiceInformation
    {
        #region Accessors
        public List<Service> ServiceList { get; set; }
        public Service ServicesInfo { get; set; }
        ServiceQuery ServicesQuery { get; set; }
        ManagementObjectCollection ServicesCollection { get; set; }
        #endregion

        #region Constructors
        public ServiceInformation()
        {
            ServiceList = new List<Service>();
            ServicesInfo = new Service();
            ServicesQuery = new ServiceQuery();
        }
        #endregion

        #region Methods
        public List<Service> GetServices()
        {
            MsgLog.Instance.ProcessInfo("Locating Service Information...\n");
            ServicesCollection = ServicesQuery.GetObjectCollection();

            //-- Collect Service information
            CollectServiceInformation();
            if (ServicesCollection != null)
                ServicesCollection.Dispose();

            return ServiceList;
        }

        private void CollectServiceInformation()
        {
            //-- Iterate over each service running and build a service object for each one
            if (ServicesCollection != null)
            {
                foreach (ManagementObject serv in ServicesCollection)
                {
                    // A new Service per entry keeps list items distinct. Entries whose DisplayName
                    // is null or empty are skipped, so the list can be shorter than the
                    // collection.
                    ServicesInfo = new Service();
                    //-- Fill the ServiceList Collection with server information
                    //-- Add the service only if to the list if it contains the DisplayName
                    if (serv["DisplayName"] != null && !serv["DisplayName"].ToString().Equals(""))
                    {
                        ServicesInfo.name = serv["DisplayName"].ToString();
                        MsgLog.Instance.ProcessVerbose("Service -> " + ServicesInfo.name + "...");
                        ServiceList.Add(ServicesInfo);
                    }
                    // Every object is disposed here, including the ones that were skipped.
                    serv.Dispose();
                }
            }
            else
                MsgLog.Instance.ProcessInfo("No services found...");
        }
        #endregion
    }
}
