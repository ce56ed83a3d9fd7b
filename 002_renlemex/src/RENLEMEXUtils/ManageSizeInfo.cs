/*
 * Turns a byte count into rounded text in MB, GB or TB, and leaves the scaled number, the unit and
 * the result in public properties after each call.
 */
using System;

namespace renlemex.RENLEMEXUtils
{
    public class ManageSizeInfo
    {
        public double smallestUnitDiskSize { get; set; }
        public string strUnit { get; set; }
        public string returnVal { get; set; }

        public ManageSizeInfo()
        {
            smallestUnitDiskSize = 0;
            strUnit = "";
            returnVal = "";
        }

        public string ConvertBytesToString(double inSize, int inRoundFactor)
        {
            // The comparisons are strict, so exactly 1024^4 bytes takes the GB branch and prints
            // as "1024 GB". 3221225472 bytes is above 1024^3 and gives "3 GB".
            if (inSize > Math.Pow(1024, 4)) 
            {
                smallestUnitDiskSize = inSize / Math.Pow(1024, 4);        
                strUnit = "TB";
            } 
            else if (inSize > Math.Pow(1024, 3))
            {
                smallestUnitDiskSize = inSize / Math.Pow(1024, 3);
                strUnit = "GB";
            }
            else if (inSize == -1)
            {
              // -1 is a sentinel. strUnit keeps whatever it held before, and the check below turns
              // this case into "Not Supported".
              smallestUnitDiskSize = -1;
            }
            else
            {
              smallestUnitDiskSize = inSize / Math.Pow(1024, 2);
              strUnit = "MB";
            }

            // Zero and any other non-positive result also end here: 0 bytes gives 0 MB and returns
            // "Not Supported". inRoundFactor is the number of decimal places kept.
            if (smallestUnitDiskSize > 0) 
            {
                returnVal = Math.Round(smallestUnitDiskSize, inRoundFactor) + " " + strUnit;
            }
            else
            {
              returnVal = "Not Supported";
            }
            return returnVal;
        }
    }
}
