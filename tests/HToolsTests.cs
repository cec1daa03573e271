/*
 * Checks that an XML round trip of a tool set keeps every kind of setting, including values that
 * are never set explicitly. MakeTool derives each value from the tool number, so the two tools
 * differ and a swapped or merged tool fails the checks. The data is serialized into an in-memory
 * string, parsed back, and each loaded tool is compared by its position in the list.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace EMDatabase
{
    public class HToolsTests
    {
        //按刀号填入参数
        static HTool MakeTool(int number)
        {
            HTool tool = new HTool { nTNumber = number, ProdutionOption = 1, MultiProductionTimes = number + 2 };
            tool.HCutParamtersSt.dSpeed = 20 + number;
            tool.HCutParamtersSt.prefectCutSt.nTLayerNumber = number;
            tool.HCutParamtersSt.chuZhaCutting.nRings = number + 1;
            tool.HPierceParamtersList.Add(new HPiercing { nTime = 100 * number });
            tool.HPierceParamtersList.Add(new HPiercing { nTime = 200 * number });
            tool.HDutyCtrlPointList.Add(new PowerCtrlPoint { X = 10, Y = 40 + number });
            tool.HPowerCtrlPointList.Add(new PowerCtrlPoint { X = 20, Y = 60 + number, Selected = true });
            tool.HFrequencyCtrlPointList.Add(new PowerCtrlPoint { X = 30, Y = 80 + number });
            tool.HGrooveCuttingParamtersList.Add(new HGrooveCutting { dCuttingGrooveAngle_G = 40 + number });
            tool.nozzleInfoSt.iNozzleType = number;
            return tool;
        }

        [Fact]
        public void SaveAndLoadKeepsToolsAndDefaults()
        {
            HTools tools = new HTools { nMaterialID = 3, nThicknessID = "6.0" };
            tools.ToolList.Add(MakeTool(1));
            tools.ToolList.Add(MakeTool(2));

            XmlSerializer serializer = new XmlSerializer(typeof(HTools));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, tools);
            // Deserializing from the written text, not from the original object, means any value
            // that does not survive XML fails the checks below.
            HTools loaded = (HTools)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(3, loaded.nMaterialID);
            Assert.Equal("6.0", loaded.nThicknessID);
            Assert.Equal(2, loaded.ToolList.Count);
            for (int number = 1; number <= 2; number++)
            {
                // This relies on the list keeping its order through the round trip.
                HTool tool = loaded.ToolList[number - 1];
                Assert.Equal(number, tool.nTNumber);
                Assert.Equal(20 + number, tool.HCutParamtersSt.dSpeed);
                // MakeTool never sets the gas type, so this checks that the default "N2" is kept
                // through saving and loading.
                Assert.Equal("N2", tool.HCutParamtersSt.strGasType);
                Assert.Equal(number, tool.HCutParamtersSt.prefectCutSt.nTLayerNumber);
                Assert.Equal(number + 1, tool.HCutParamtersSt.chuZhaCutting.nRings);
                // Comparing sequences also checks that the two pierce entries stay in the order
                // they were added.
                Assert.Equal(new[] { 100 * number, 200 * number }, tool.HPierceParamtersList.ConvertAll(p => p.nTime));
                Assert.Equal(40 + number, Assert.Single(tool.HDutyCtrlPointList).Y);
                PowerCtrlPoint power = Assert.Single(tool.HPowerCtrlPointList);
                Assert.Equal(60 + number, power.Y);
                // Selected was set only on the power point, so this shows the flag is saved along
                // with the coordinates.
                Assert.True(power.Selected);
                Assert.Equal(80 + number, Assert.Single(tool.HFrequencyCtrlPointList).Y);
                Assert.Equal(40 + number, Assert.Single(tool.HGrooveCuttingParamtersList).dCuttingGrooveAngle_G);
                Assert.Equal(number, tool.nozzleInfoSt.iNozzleType);
                Assert.Equal(number + 2, tool.MultiProductionTimes);
                Assert.Equal(1, tool.ProdutionOption);
            }
        }
    }
}
