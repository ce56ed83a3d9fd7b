/*
 * Lists installed printers from a printer query as InventoryPrinter records holding location,
 * driver model, name, marking type and port. GetPrinters hands each returned object to
 * FillPrinterInformation, which builds a fresh record in the shared PrinterInfo property and
 * appends it to PrinterList. GetPrinterType writes the type into that same property, so it must
 * run after the record is created. Each printer object is disposed after use, then the collection.
 * PrinterList is never cleared, so repeated calls on one instance accumulate entries.
 */
using renlemex.WMIQuery;
using renlemex.RENLEMEXUtils;
using System;
using System.Collections.Generic;
using System.Management;
using GarvoNo;

namespace renlemex.DeviceDetails.Printers
{
    public class PrinterInformation
    {
        #region Accessors
        PrinterInformationQuery PrinterQuery { get; set; }
        List<InventoryPrinter> PrinterList { get; set; }
        InventoryPrinter PrinterInfo { get; set; }
        ManagementObjectCollection PrinterCollection { get; set; }
        #endregion

        #region Constructors
        public PrinterInformation()
        {
            PrinterQuery = new PrinterInformationQuery();
            PrinterList = new List<InventoryPrinter>();
            PrinterInfo = new InventoryPrinter();
        }
        #endregion

        #region Methods
        /// <summary>
        /// This Method will gather the Printer Information
        /// </summary>
        /// <returns></returns>
        public List<InventoryPrinter> GetPrinters()
        {
            MsgLog.Instance.ProcessInfo("Locating Service Information...\n");
            PrinterCollection = PrinterQuery.GetObjectCollection();

            // A null collection goes straight to the return, so the list is empty on a first call.
            if (PrinterCollection != null)
            {
                foreach (ManagementObject printer in PrinterCollection)
                    using (printer) FillPrinterInformation(printer);
                PrinterCollection.Dispose();
            }

            return PrinterList;
        }

        /// <summary>
        /// This Method will fill the printer information object with the returned
        /// object collection
        /// </summary>
        /// <param name="printer"></param>
        private void FillPrinterInformation(ManagementObject printer)
        {
            // A new object per printer is needed because PrinterList holds references. Reusing one
            // object would make every list entry show the last printer's values.
            PrinterInfo = new InventoryPrinter();
            //-- Get the closest vlaue to the Administration Section Cups Name
            PrinterInfo.cupsName = "";

            //-- Get the location of the printer
            if (printer["Local"] != null && printer["Network"] != null)
            {
                // A printer flagged as Network, alone or with Local, is labelled "Network Printer".
                // A printer flagged as Local alone, or as neither, is labelled "Local Printer".
                if (Convert.ToBoolean(printer["Network"]))
                    PrinterInfo.location = "Network Printer";
                else
                    PrinterInfo.location = "Local Printer";
            }
            else
                PrinterInfo.location = "";

            //-- Get the printer model
            if (printer["DriverName"] != null)
                PrinterInfo.model = printer["DriverName"].ToString();
            else
                PrinterInfo.model = "";
            //-- Get the Printer name
            if (printer["Name"] != null)
            {
                // The name is logged only when present. A missing name leaves an empty string, but
                // the record is still added to the list.
                PrinterInfo.name = printer["Name"].ToString();
                MsgLog.Instance.ProcessVerbose("Printer Name -> " + PrinterInfo.name + "...");
            }
            else
                PrinterInfo.name = "";

            //-- Get the printer type
            if (printer["MarkingTechnology"] != null)
            {
                // The code is passed on rather than returned because GetPrinterType writes
                // PrinterInfo.type directly. For example, MarkingTechnology 4 gives
                // "Electrophotographic Laser".
                Int16 valueOfType = Convert.ToInt16(printer["MarkingTechnology"]);
                GetPrinterType(valueOfType);
            }
            else
                PrinterInfo.type = "";

            //-- Get the printer uri
            if (printer["PortName"] != null)
                PrinterInfo.uri = printer["PortName"].ToString();
            else
                PrinterInfo.uri = "";

            //-- Add the object to the list
            PrinterList.Add(PrinterInfo);
        }

        /// <summary>
        /// This Method will get "string" value of the type of printer
        /// </summary>
        /// <param name="valueOfType"></param>
        private void GetPrinterType(Int16 valueOfType)
        {
            // Codes 1 to 27 each map to one label. Code 2 and any code outside that range,
            // including 0 or negative values, both give "Unknown". For example, 12 gives "Inkjet
            // Aqueous" and 30 gives "Unknown".
            switch (valueOfType)
            {
                case 1:
                    PrinterInfo.type = "Other";
                    break;
                case 2:
                    PrinterInfo.type = "Unknown";
                    break;
                case 3:
                    PrinterInfo.type = "Electrophotographic LED";
                    break;
                case 4:
                    PrinterInfo.type = "Electrophotographic Laser";
                    break;
                case 5:
                    PrinterInfo.type = "Electrophotographic Other";
                    break;
                case 6:
                    PrinterInfo.type = "Impact Moving Head Dot Matrix 9pin";
                    break;
                case 7:
                    PrinterInfo.type = "Impact Moving Head Dot Matrix 24pin";
                    break;
                case 8:
                    PrinterInfo.type = "Impact Moving Head Dot Matrix Other";
                    break;
                case 9:
                    PrinterInfo.type = "Impact Moving Head Fully Formed";
                    break;
                case 10:
                    PrinterInfo.type = "Impact Band";
                    break;
                case 11:
                    PrinterInfo.type = "Impact Other";
                    break;
                case 12:
                    PrinterInfo.type = "Inkjet Aqueous";
                    break;
                case 13:
                    PrinterInfo.type = "Inkjet Solid";
                    break;
                case 14:
                    PrinterInfo.type = "Inkjet Other";
                    break;
                case 15:
                    PrinterInfo.type = "Pen";
                    break;
                case 16:
                    PrinterInfo.type = "Thermal Transfer";
                    break;
                case 17:
                    PrinterInfo.type = "Thermal Sensitive";
                    break;
                case 18:
                    PrinterInfo.type = "Thermal Diffusion";
                    break;
                case 19:
                    PrinterInfo.type = "Thermal Other";
                    break;
                case 20:
                    PrinterInfo.type = "Electroerosion";
                    break;
                case 21:
                    PrinterInfo.type = "Electrostatic";
                    break;
                case 22:
                    PrinterInfo.type = "Photographic Microfiche";
                    break;
                case 23:
                    PrinterInfo.type = "Photographic Imagesetter";
                    break;
                case 24:
                    PrinterInfo.type = "Photographic Other";
                    break;
                case 25:
                    PrinterInfo.type = "Ion Deposition";
                    break;
                case 26:
                    PrinterInfo.type = "eBeam";
                    break;
                case 27:
                    PrinterInfo.type = "Typesetter";
                    break;
                default:
                    PrinterInfo.type = "Unknown";
                    break;
            }
        }
        #endregion
    }
}
