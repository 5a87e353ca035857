// Stand-in for the HL7 data types library.
namespace InfoWorld.HL7.ITS
{
    public class II
    {
        public string root;
        public string extension;
    }
}
