/*
 * Plain record of a network range: ID, name, start and end IP, building and department. All are
 * public strings, with no checks on their format or on the order of the two addresses.
 */
namespace ReconApplication
{
	public class NetworkSegment
	{
		public string id;
		public string name;
		public string startIP;
		public string endIP;
		public string building;
		public string department;
		
		public NetworkSegment()
		{

		}
		
		/// <summary>
		/// Copies each field from another segment; strings are immutable, so the new segment does
		/// not change when the source does.
		/// </summary>
		public NetworkSegment(NetworkSegment inNetworkSegment)
		{
			id = inNetworkSegment.id;
			name = inNetworkSegment.name;
			startIP = inNetworkSegment.startIP;
			endIP = inNetworkSegment.endIP;
			department = inNetworkSegment.department;
			building = inNetworkSegment.building;
		}
		
		public NetworkSegment(string inID, string inName, string inStartIP, string inEndIP, string inBuilding, string inDepartment)
		{
			this.id = inID;
			this.name = inName;
			this.startIP = inStartIP;
			this.endIP = inEndIP;
			this.department = inDepartment;
			this.building = inBuilding;
		}
		
		/// <summary>
		/// Sets id and name to empty strings, whereas the parameterless constructor leaves every
		/// field null.
		/// </summary>
		public NetworkSegment(string inStartIP, string inEndIP, string inBuilding, string inDepartment)
		{
			this.id = "";
			this.name = "";
			this.startIP = inStartIP;
			this.endIP = inEndIP;
			this.building = inBuilding;
			this.department = inDepartment;
		}
		
	}
}
