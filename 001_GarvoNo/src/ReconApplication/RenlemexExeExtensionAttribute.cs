/*
 * Holds four strings describing one extension attribute: id, name, script type and script
 * contents. They are set once in the constructor and only read back through getters.
 */
using System;

namespace ReconApplication
{
    public class RenlemexExeExtensionAttribute
    {
        private String id;
        private String name;
        private String scriptType;
        private String scriptContents;

        public String getExtensionAttributeID()
        {
            return this.id;
        }

        public String getExtensionAttributeName()
        {
            return this.name;
        }

        public String getExtensionAttributeScriptType()
        {
            return this.scriptType;
        }

        public String getScriptContents()
        {
            return scriptContents;
        }

        // Constructor
        public RenlemexExeExtensionAttribute(String inID, String inName, String inScriptType, String inScriptContents)
        {
            // Arguments are stored exactly as given, with no null or empty check, so each getter
            // returns whatever was passed here, including null.
            this.id = inID;
            this.name = inName;
            this.scriptType = inScriptType;
            this.scriptContents = inScriptContents;
        }
    }
}
