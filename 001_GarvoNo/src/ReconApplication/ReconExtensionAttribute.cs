/*
 * Read-only record of an extension attribute: its ID, name, type, the section it is prompted in,
 * its value on this computer and, for menu fields, the list of choices. One of the two
 * constructors fixes all values, and the getters return them as stored.
 */
using System.Collections;

namespace ReconApplication
{
	public class ReconExtensionAttribute
	{
        private string id;
        private string name;
        private string type;
        private string promptInSection;
        private string valueOnThisComputer;
        /// <summary>
        /// Stays null when the five-argument constructor is used, so
        /// getExtensionAttributeFieldChoices returns null for fields without a menu; otherwise it
        /// holds the caller's own list, not a copy.
        /// </summary>
        private ArrayList fieldChoices;

        public string getExtensionAttributeID()
		{
            return id;
		}
		
        public string getExtensionAttributeName()
		{
            return name;
		}
		
        public string getExtensionAttributeType()
		{
            return type;
		}
		
        public string getExtensionAttributeSection()
		{
            return promptInSection;
		}

        public string getValueOnThisComputer()
        {
            return valueOnThisComputer;
        }

        public ArrayList getExtensionAttributeFieldChoices()
        {
            return fieldChoices;
        }

        /// <summary>
        /// Constructor for slash fields (has no possible choices menu)
        /// </summary>
        public ReconExtensionAttribute(string inID, string inName, string inType, string inPromptInSection, string inValueOnThisComputer)
        {
            id = inID;
            name = inName;
            type = inType;
            promptInSection = inPromptInSection;
            valueOnThisComputer = inValueOnThisComputer;
        }

        /// <summary>
        /// Constructor for popup fields (has a possible choices menu)
        /// </summary>
        public ReconExtensionAttribute(string inID, string inName, string inType, string inPromptInSection, string inValueOnThisComputer, ArrayList inFieldChoices)
        {
            id = inID;
            name = inName;
            type = inType;
            promptInSection = inPromptInSection;
            valueOnThisComputer = inValueOnThisComputer;
            fieldChoices = inFieldChoices;
        }

	}
}
