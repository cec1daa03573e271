/*
 * Builds a material-and-thickness tool set with two numbered tools, saves it as XML with
 * XmlSerializer, reads it back and prints each loaded tool. The file is fully written and closed
 * before it is read again, so what is printed comes from the file and not from the objects built
 * in memory.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace EMDatabase
{
    class Program
    {
        static void Main(string[] args)
        {
            // The first command-line argument is the file path; with no arguments the file goes to
            // HTools.xml in the working directory.
            string path = args.Length > 0 ? args[0] : "HTools.xml";

            //两个刀号的工具组合
            HTools tools = new HTools { nMaterialID = 1, nThicknessID = "2.0" };
            for (int number = 1; number <= 2; number++)
            {
                HTool tool = new HTool { nTNumber = number };
                tool.HCutParamtersSt.prefectCutSt.nTLayerNumber = number;
                tool.HCutParamtersSt.prefectCutSt.bPrefectEndCutOpen = number == 1;
                tool.HPowerCtrlPointList.Add(new PowerCtrlPoint { X = 0, Y = 50 * number });
                tool.HPowerCtrlPointList.Add(new PowerCtrlPoint { X = 100, Y = 100 });
                tool.HDutyCtrlPointList.Add(new PowerCtrlPoint { X = 0, Y = 30 });
                tools.ToolList.Add(tool);
            }

            //保存并读回
            XmlSerializer serializer = new XmlSerializer(typeof(HTools));
            // File.Create replaces any file already at the path.
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, tools);
            }
            HTools loaded;
            using (FileStream stream = File.OpenRead(path))
            {
                loaded = (HTools)serializer.Deserialize(stream);
            }

            Console.WriteLine("Saved and loaded " + path);
            foreach (HTool tool in loaded.ToolList)
            {
                // Index 0 always exists because each tool was given two power points; for tool 2
                // this point is (0, 100).
                PowerCtrlPoint first = tool.HPowerCtrlPointList[0];
                // Per PowerCtrlPointTests, a click under 2 away in X and under 3 away in Y hits,
                // so this offset of (1, 1) makes Selected true.
                first.Selected = first.IsPointClicked(new PointF(first.X + 1, first.Y + 1));
                // The perfect-end-cut settings print in the layer, switch, distance,
                // precise-control and early-off-distance format checked by PrefectEndCutTests.
                Console.WriteLine("Tool " + tool.nTNumber + ": " + tool.HCutParamtersSt.prefectCutSt + " | click near first power point: " + first.Selected);
            }
        }
    }
}
