/*
 * Holds a department's id and name; the two-argument constructor takes the id first and the name
 * second.
 */
namespace ReconApplication
{
    public class Department
    {
        public string name;
        public string id;

        public Department()
        {
        }

        public Department(string inID, string inName)
        {
            name = inName;
            id = inID;
        }
    }   // end public class Department
}
