/*
 * Groups HTool entries under a material ID and a string thickness ID. The constructor creates the
 * list, and the nozzle type and size default to -1 and 1.0.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EMDatabase
{
    //工具组合
    [XmlRoot("HTools")]
    public class HTools
    {
        public HTools()
        {
            ToolList = new List<HTool>();
        }
        public int nMaterialID { get; set; }

        public string nThicknessID { get; set; }

        public List<HTool> ToolList { get; set; }

        public int iNozzleType = -1;
        public double dNozzleSize = 1.0;
    }
}
