/*
 * Holds a nozzle type, defaulting to -1, and a nozzle size defaulting to 1.0.
 */
namespace EMDatabase
{
    public class NozzleInfoImportExport
    {
        public int iNozzleType = -1;
        public double dNozzleSize = 1.0;
    }
}
