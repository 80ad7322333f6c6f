// Stand-in for the VMS SDK's VideoOS.Platform, which no registry here serves:
// only the Item and the Name that the administration screen uses.
namespace VideoOS.Platform
{
    public class Item
    {
        public string Name { get; set; }
    }
}
