/*
 * Checks the exact text that PrefectEndCut.ToString produces from its five settings.
 */
using Xunit;

namespace EMDatabase
{
    public class PrefectEndCutTests
    {
        [Fact]
        public void ToStringNamesToolSwitchesAndDistances()
        {
            PrefectEndCut cut = new PrefectEndCut
            {
                nTLayerNumber = 7,
                bPrefectEndCutOpen = true,
                dPrefectEndCutDis = 4,
                bPrefectEndCutControlOpen = true,
                dPrefectEndCutOffDis = 3
            };

            // The fields appear in order: layer number, switch, distance, precise-control switch
            // and early light-off distance. Booleans print as True, and whole-number distances
            // print without decimals.
            Assert.Equal("刀具号[7] <> 完美收刀开关:True 完美收刀距离:4 <>完美收刀精密控制:True 完美收刀提前关光距离:3", cut.ToString());
        }
    }
}
