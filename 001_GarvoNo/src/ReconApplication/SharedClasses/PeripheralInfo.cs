/*
 * Holds one peripheral: its ID, type, two bar codes, seven free fields and a PurchasingInfo. IDs
 * come either from the caller or, through the constructor without an ID, from the static
 * nextPeripheralID counter shared by all instances; SetPeripheralInfo advances that counter on
 * each call. The parameterless constructor instead marks the peripheral as new with ID "-1", empty
 * strings and an empty PurchasingInfo, and leaves the counter alone.
 */
namespace ReconApplication.SharedClasses
{
    public class PeripheralInfo
    {
        /// <summary>
        /// Starts at 0 as a static int. The first peripheral built without an ID gets "0" and the
        /// next gets "1", but direct SetPeripheralInfo calls also advance the counter, so numbers
        /// can be skipped.
        /// </summary>
        private static int nextPeripheralID;
        private string peripheralType;
        private PurchasingInfo purchasingInfo;
        private string strBarCode1;
        private string strBarCode2;
        private string strPeripheralID;
        private string strPField0;
        private string strPField1;
        private string strPField2;
        private string strPField3;
        private string strPField4;
        private string strPField5;
        private string strPField6;

        public PeripheralInfo()
        {
            // pass -1 as an indicator to the caller here that this is a new peripheral
            this.strPeripheralID = "-1";
            this.peripheralType = "";
            // An empty PurchasingInfo, so getHasPurchasingInfo on it returns false.
            this.purchasingInfo = new PurchasingInfo();
            this.strBarCode1 = "";
            this.strBarCode2 = "";
            this.strPField0 = "";
            this.strPField1 = "";
            this.strPField2 = "";
            this.strPField3 = "";
            this.strPField4 = "";
            this.strPField5 = "";
            this.strPField6 = "";
        }

        /// <summary>
        /// Uses the given ID as is and, unlike SetPeripheralInfo, does not advance the counter.
        /// </summary>
        public PeripheralInfo(string inPeripheralID, string inPeripheralType, string inBarCode1, string inBarCode2, string inField0, string inField1, string inField2, string inField3, string inField4, string inField5, string inField6, PurchasingInfo inPurchasingInfo)
        {
            this.strPeripheralID = inPeripheralID;
            this.peripheralType = inPeripheralType;
            this.purchasingInfo = inPurchasingInfo;
            this.strBarCode1 = inBarCode1;
            this.strBarCode2 = inBarCode2;
            this.strPField0 = inField0;
            this.strPField1 = inField1;
            this.strPField2 = inField2;
            this.strPField3 = inField3;
            this.strPField4 = inField4;
            this.strPField5 = inField5;
            this.strPField6 = inField6;
        }

        public PeripheralInfo(string inPeripheralType, string inBarCode1, string inBarCode2, string inField0, string inField1, string inField2, string inField3, string inField4, string inField5, string inField6, PurchasingInfo inPurchasingInfo)
        {
            // The counter is read before SetPeripheralInfo increments it, so this object takes the
            // current number and the next object built this way gets the number after it.
            SetPeripheralInfo(nextPeripheralID.ToString(), inPeripheralType, inBarCode1, inBarCode2, inField0, inField1, inField2, inField3, inField4, inField5, inField6, inPurchasingInfo);
        }

        /// <summary>
        /// Field-by-field copy; the copy shares the source's PurchasingInfo object instead of
        /// duplicating it, and the counter is not advanced.
        /// </summary>
        public PeripheralInfo(PeripheralInfo inPeripheral)
        {
            this.strPeripheralID = inPeripheral.getPeripheralID();
            this.peripheralType = inPeripheral.getPeripheralType();
            this.purchasingInfo = inPeripheral.getPeripheralPurchasingInformation();
            this.strBarCode1 = inPeripheral.getStrBarCode1();
            this.strBarCode2 = inPeripheral.getStrBarCode2();
            this.strPField0 = inPeripheral.getField0();
            this.strPField1 = inPeripheral.getField1();
            this.strPField2 = inPeripheral.getField2();
            this.strPField3 = inPeripheral.getField3();
            this.strPField4 = inPeripheral.getField4();
            this.strPField5 = inPeripheral.getField5();
            this.strPField6 = inPeripheral.getField6();
        }

        public void SetPeripheralInfo(string inPeripheralID, string inPeripheralType, string inBarCode1, string inBarCode2, string inField0, string inField1, string inField2, string inField3, string inField4, string inField5, string inField6, PurchasingInfo inPurchasingInfo)
        {
            this.strPeripheralID = inPeripheralID;
            // Incremented on every call, whatever ID was passed in.
            nextPeripheralID++;
            this.peripheralType = inPeripheralType;
            this.purchasingInfo = inPurchasingInfo;
            this.strBarCode1 = inBarCode1;
            this.strBarCode2 = inBarCode2;
            this.strPField0 = inField0;
            this.strPField1 = inField1;
            this.strPField2 = inField2;
            this.strPField3 = inField3;
            this.strPField4 = inField4;
            this.strPField5 = inField5;
            this.strPField6 = inField6;
        }

        public string getPeripheralType()
        {
            return this.peripheralType;
        }

        public PurchasingInfo getPeripheralPurchasingInformation()
        {
            return this.purchasingInfo;
        }

        public string getStrBarCode1()
        {
            return this.strBarCode1;
        }

        public string getStrBarCode2()
        {
            return this.strBarCode2;
        }

        public string getPeripheralID()
        {
            return this.strPeripheralID;
        }

        public string getField0()
        {
            return this.strPField0;
        }

        public string getField1()
        {
            return this.strPField1;
        }

        public string getField2()
        {
            return this.strPField2;
        }

        public string getField3()
        {
            return this.strPField3;
        }

        public string getField4()
        {
            return this.strPField4;
        }

        public string getField5()
        {
            return this.strPField5;
        }

        public string getField6()
        {
            return this.strPField6;
        }
    }
}
