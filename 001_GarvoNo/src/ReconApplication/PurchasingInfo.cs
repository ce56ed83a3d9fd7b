/*
 * Holds a device's purchasing record and tells whether it differs from a blank record. Each value
 * has a matching default, and getHasPurchasingInfo compares the record against those defaults
 * field by field; the ...DateIsDefault methods apply the same test to single dates. A date counts
 * as set only when it is later than 1 January 1970, so DateTime.MinValue, which any unassigned
 * date field holds, reads as unset. The two full constructors differ in the isFromPeripheral flag,
 * and that flag makes the peripheral record skip the maintenance date in the comparison.
 */
using System;

namespace ReconApplication
{
    public class PurchasingInfo
    {
        /// <summary>
        /// Set true only by the peripheral constructor; when it is true, getHasPurchasingInfo
        /// ignores the maintenance expiry date.
        /// </summary>
        private bool isFromPeripheral;
        /// <summary>
        /// getHasPurchasingInfo only ever sets this to true and never clears it, so once a call has
        /// found a difference every later call returns true.
        /// </summary>
        private bool hasPurchasingInfo;

        private bool isPurchasedDefault = true;
        private string poNumberDefault = "";
        private string vendorDefault = "";
        private string appleCareIDDefault = "";
        private string purchasePriceDefault = "";
        private string accountDefault = "";
        /// <summary>
        /// The date defaults are static so that the static getters below can expose them; any date
        /// at or before 1 January 1970 counts as unset.
        /// </summary>
        private static DateTime poDateDefault = new DateTime(1970, 1, 1);
        private static DateTime warrantyExpiresDefault = new DateTime(1970, 1, 1);
        private static DateTime leaseExpiresDefault = new DateTime(1970, 1, 1);
        private static DateTime maintenanceExpiresDefault = new DateTime(1970, 1, 1);
        private string lifeExpectancyDefault = "0";
        private string contactDefault = "";

        private bool isPurchased = true;
        private string poNumber = "";
        private string vendor = "";
        private string appleCareID = "";
        private string osAppleCareID = "";
        private string purchasePrice = "";
        private string account = "";
        /// <summary>
        /// The parameterless constructor assigns no date, so each of these stays at
        /// DateTime.MinValue, which is earlier than the 1970 default and therefore reads as unset.
        /// </summary>
        private DateTime poDate;
        private DateTime warrantyExpires;
        private DateTime leaseExpires;
        /// <summary>
        /// The peripheral constructor does not assign this either, so for peripheral records it
        /// stays at DateTime.MinValue.
        /// </summary>
        private DateTime maintenanceExpires;
        private string lifeExpectancy = "0";
        private string contact = "";



        /// <summary>
        /// Builds an empty record: every string equals its default and every date is
        /// DateTime.MinValue, so getHasPurchasingInfo returns false.
        /// </summary>
        public PurchasingInfo()
        {

            this.hasPurchasingInfo = false;
        }

        public static DateTime getPODateDefault()
        {
            return PurchasingInfo.poDateDefault;
        }

        public static DateTime getWarrantyExpiresDefault()
        {
            return PurchasingInfo.warrantyExpiresDefault;
        }

        public static DateTime getLeaseExpiresDefault()
        {
            return PurchasingInfo.leaseExpiresDefault;
        }

        public static DateTime getMaintenanceExpiresDefault()
        {
            return PurchasingInfo.maintenanceExpiresDefault;
        }

        /// <summary>
        /// Full constructor for non-peripheral records; it stores every value as given, without
        /// checks, and marks isFromPeripheral false.
        /// </summary>
        public PurchasingInfo(bool inIsPurchased, string inPONumber, string inVendor, string inAppleCareID, string inOSAppleCareID, string inPurchasePrice, string inAccount, DateTime inPODate, DateTime inWarrantyExpiresDate, DateTime inLeaseExpiresDate, DateTime inMaintenanceExpiresDate, string inLifeExpectancy, string inContact)
        {
            this.poNumber = inPONumber;
            this.isPurchased = inIsPurchased;
            this.vendor = inVendor;
            this.appleCareID = inAppleCareID;
            this.osAppleCareID = inOSAppleCareID;
            this.purchasePrice = inPurchasePrice;
            this.account = inAccount;
            this.poDate = inPODate;
            this.warrantyExpires = inWarrantyExpiresDate;
            this.leaseExpires = inLeaseExpiresDate;
            this.maintenanceExpires = inMaintenanceExpiresDate;
            this.lifeExpectancy = inLifeExpectancy;
            this.contact = inContact;
            this.isFromPeripheral = false;
        }

        /// <summary>
        /// Peripheral variant: it takes no osAppleCareID and no maintenance date, so those stay ""
        /// and DateTime.MinValue, and it sets isFromPeripheral true.
        /// </summary>
        public PurchasingInfo(bool inIsPurchased, string inPONumber, string inVendor, string inAppleCareID, string inPurchasePrice, string inAccount, DateTime inPODate, DateTime inWarrantyExpiresDate, DateTime inLeaseExpiresDate, string inLifeExpectancy, string inContact)
        {
            this.poNumber = inPONumber;
            this.isPurchased = inIsPurchased;
            this.vendor = inVendor;
            this.appleCareID = inAppleCareID;
            this.purchasePrice = inPurchasePrice;
            this.account = inAccount;
            this.poDate = inPODate;
            this.warrantyExpires = inWarrantyExpiresDate;
            this.leaseExpires = inLeaseExpiresDate;
            this.lifeExpectancy = inLifeExpectancy;
            this.contact = inContact;
            this.isFromPeripheral = true;
        }

        // return true is any field does not match the default
        public bool getHasPurchasingInfo()
        {
            // Strings are compared by value, so a null string counts as different from its empty
            // default; for example, a null vendor makes the result true.
            if (this.isPurchased != this.isPurchasedDefault)
                this.hasPurchasingInfo = true;

            if (this.poNumber != this.poNumberDefault)
                this.hasPurchasingInfo = true;

            if (this.vendor != this.vendorDefault)
                this.hasPurchasingInfo = true;

            if (this.appleCareID != this.appleCareIDDefault)
                this.hasPurchasingInfo = true;

            // osAppleCareID has no default of its own and is checked against the same empty
            // default as appleCareID.
            if (this.osAppleCareID != this.appleCareIDDefault)
                this.hasPurchasingInfo = true;

            if (this.purchasePrice != this.purchasePriceDefault)
                this.hasPurchasingInfo = true;

            if (this.account != this.accountDefault)
                this.hasPurchasingInfo = true;

            // Dates use a strict greater-than test, so a poDate of exactly 1 January 1970 still
            // counts as unset.
            if (this.poDate > PurchasingInfo.poDateDefault)
            {
                this.hasPurchasingInfo = true;
            }

            if (this.warrantyExpires > PurchasingInfo.warrantyExpiresDefault)
            {
                this.hasPurchasingInfo = true;
            }

            if (this.leaseExpires > PurchasingInfo.leaseExpiresDefault)
            {
                this.hasPurchasingInfo = true;
            }

            // This check is skipped for peripheral records, whose constructor never sets the
            // maintenance date.
            if (this.maintenanceExpires > PurchasingInfo.maintenanceExpiresDefault && this.isFromPeripheral == false)
            {
                this.hasPurchasingInfo = true;
            }

            if (this.lifeExpectancy != this.lifeExpectancyDefault)
                this.hasPurchasingInfo = true;

            if (this.contact != this.contactDefault)
                this.hasPurchasingInfo = true;

            return this.hasPurchasingInfo;
        }

        public bool getIsPurchased()
        {
            return this.isPurchased;
        }

        public string getPONumber()
        {
            return this.poNumber;
        }

        public string getVendor()
        {
            return this.vendor;
        }

        public string getAppleCareID()
        {
            return this.appleCareID;
        }

        public string getOSAppleCareID()
        {
            return this.osAppleCareID;
        }

        public string getPurchasePrice()
        {
            return this.purchasePrice;
        }

        public string getAccount()
        {
            return this.account;
        }

        public DateTime getPODate()
        {
            return this.poDate;
        }

        public DateTime getWarrantyExpiresDate()
        {
            return this.warrantyExpires;
        }

        public DateTime getLeaseExpiresDate()
        {
            return this.leaseExpires;
        }

        public DateTime getMaintenanceExpiresDate()
        {
            return this.maintenanceExpires;
        }

        public string getLifeExpectancy()
        {
            return this.lifeExpectancy;
        }

        public string getContact()
        {
            return this.contact;
        }

        /// <summary>
        /// Example: a poDate of 2 January 1970 returns false, while 1 January 1970 or
        /// DateTime.MinValue returns true. The three methods below apply the same rule to their own
        /// dates.
        /// </summary>
        public bool poDateIsDefault()
        {
            if (this.poDate > PurchasingInfo.poDateDefault)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool warrantyDateIsDefault()
        {
            if (this.warrantyExpires > PurchasingInfo.warrantyExpiresDefault)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool leaseExpiresDateIsDefault()
        {
            if (this.leaseExpires > PurchasingInfo.leaseExpiresDefault)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool maintenanceExpiresDateIsDefault()
        {
            if (this.maintenanceExpires > PurchasingInfo.maintenanceExpiresDefault)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
