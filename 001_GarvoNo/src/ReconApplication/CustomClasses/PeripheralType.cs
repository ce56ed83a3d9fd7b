/*
 * Pairs a peripheral type name with the list of its fields, both fixed at construction;
 * getPeripheralFields returns the caller's own ArrayList rather than a copy, so changes to that
 * list show through.
 */
using System.Collections;

namespace ReconApplication.CustomClasses
{
    public class PeripheralType
    {
        private string peripheralName;
        private ArrayList peripheralFields;

        public PeripheralType(string inPeripheralName, ArrayList inPeripheralFields)
        {
            this.peripheralName = inPeripheralName;
            this.peripheralFields = inPeripheralFields;
        }

        public string getPeripheralName()
        {
            return this.peripheralName;
        }

        public ArrayList getPeripheralFields()
        {
            return this.peripheralFields;
        }
    }
}
