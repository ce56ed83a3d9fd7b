using System.Collections;

namespace ReconApplication.CustomClasses
{
    class PeripheralField
    {
        private int fieldNumber;
        private string fieldLabel;
        private string fieldType;
        private ArrayList fieldChoices;

        /// <summary>
        /// Construtor for slash fields (has no possible choices menu)
        /// </summary>
        /// <param name="inFieldNumber"></param>
        /// <param name="inFieldLabel"></param>
        /// <param name="inFieldType"></param>
        public PeripheralField(int inFieldNumber, string inFieldLabel, string inFieldType)
        {
            this.fieldNumber = inFieldNumber;
            this.fieldLabel = inFieldLabel;
            this.fieldType = inFieldType;
        }

        /// <summary>
        /// Constructor for popup fields (has a possible choices menu)
        /// </summary>
        /// <param name="inFieldNumber"></param>
        /// <param name="inFieldLabel"></param>
        /// <param name="inFieldType"></param>
        /// <param name="inFieldChoices"></param>
        public PeripheralField(int inFieldNumber, string inFieldLabel, string inFieldType, ArrayList inFieldChoices)
        {
            this.fieldNumber = inFieldNumber;
            this.fieldLabel = inFieldLabel;
            this.fieldType = inFieldType;
            this.fieldChoices = inFieldChoices;
        }

        public int getFieldNumber()
        {
            return this.fieldNumber;
        }

        public string getFieldLabel()
        {
            return this.fieldLabel;
        }

        public string getFieldType()
        {
            return this.fieldType;
        }

        public ArrayList getFieldChoices()
        {
            return this.fieldChoices;
        }
    }
}
