/*
 * Holds a field's name, label and required flag; the constructor sets them once, and afterwards
 * they are only read through the getters.
 */
namespace ReconApplication
{
    class ReconFields
	{
		private string reconFieldName;
		private string reconFieldLabel;
		private bool reconFieldRequired;
		
		public string getReconFieldName()
		{
			return this.reconFieldName;
		}
		
		public string getReconFieldLabel()
		{
			return this.reconFieldLabel;
		}
		
		public bool getReconFieldRequired()
		{
			return this.reconFieldRequired;
		}
		
		public ReconFields(string inFieldName, string inFieldLabel, bool inFieldRequired)
		{
			this.reconFieldName = inFieldName;
			this.reconFieldLabel = inFieldLabel;
			this.reconFieldRequired = inFieldRequired;
		}
	}
}
