/*
 * Holds a building's id and name; the two-argument constructor takes the id first and the name
 * second.
 */
namespace ReconApplication
{
    public class Building
    {
        public string name;
        public string id;

        public Building()
        {
        }

        public Building(string inID, string inName)
        {
            name = inName;
            id = inID;
        }
    }   // end public class Building
}
