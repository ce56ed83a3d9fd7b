/*
 * Simple name and ID pair, both string properties without checks.
 */
namespace ReconApplication.SharedClasses
{
    public class Site
    {
        public string Name { get; set; }
        public string Id { get; set; }
    }
}
