/*
 * Defines XML-serializable data classes holding one tool's laser process parameters. HTool gathers
 * a cutting parameter set, lists of piercing stages, three lists of control points, groove cutting
 * sets and nozzle info. HCutting in turn embeds its own PrefectEndCut and ChuZhaCutting objects.
 * The classes are plain holders of public fields and properties with defaults, and
 * PrefectEndCut.ToString is their only behaviour. XmlRoot sets the element name used when one of
 * these types is the root of serialization.
 */
using EMUtils;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EMDatabase
{
    //具体刀号
    [XmlRoot("HTool")]
    public class HTool : EMToolGenerateNCInterface
    {

        /// <summary>
        /// Creates every nested object and list up front, so a new tool has no null reference
        /// members and callers can add to the lists at once. XmlSerializer also calls this
        /// parameterless constructor before it fills members, so a deserialized tool starts from
        /// these instances.
        /// </summary>
        public HTool()
        {
            HCutParamtersSt = new HCutting();
            HPierceParamtersList = new List<HPiercing>();
            HDutyCtrlPointList = new List<PowerCtrlPoint>();
            HPowerCtrlPointList = new List<PowerCtrlPoint>();
            HFrequencyCtrlPointList = new List<PowerCtrlPoint>();
            HGrooveCuttingParamtersList = new List<HGrooveCutting>();
            nozzleInfoSt = new NozzleInfoImportExport();
        }

        public int nTNumber;
        public HCutting HCutParamtersSt;
        public List<HPiercing> HPierceParamtersList;
        /// <summary>
        /// The duty, power and frequency curves are three separate lists of the same PowerCtrlPoint
        /// type, each point an X/Y pair of floats.
        /// </summary>
        public List<PowerCtrlPoint> HDutyCtrlPointList;
        public List<PowerCtrlPoint> HPowerCtrlPointList;
        public List<PowerCtrlPoint> HFrequencyCtrlPointList;
        public List<HGrooveCutting> HGrooveCuttingParamtersList;
        public bool bCutHeadCoolEnable;
        public double dCutHeadCoolCloseDelay;
        public NozzleInfoImportExport nozzleInfoSt;

        /// <summary>
        /// These settings are plain int properties with no range checks, so any integer is kept and
        /// serialized as is.
        /// </summary>
        public int ShortDistNotLiftOption { get; set; }
        public int PrePircingOption { get; set; }
        public int DeFilmOption { get; set; }
        public int SecondCoolingOption { get; set; }
        public int MultiProductionEnableOption { get; set; }
        public int MultiProductionTimes { get; set; }
        public int KeepValveOpenOption { get; set; }
        public int IgnoreLayerOption { get; set; }
        public int FollowingOption { get; set; }
        ///<summary>
        ///0:TLayer
        ///1:Lead
        /// </summary>
        public int ProdutionOption { get; set; }
    }

    /// <summary>
    /// 切割工艺参数
    /// </summary>
    [XmlRoot("HCutting")]
    public class HCutting
    {
        /// <summary>
        /// Fields with initializers give a new HCutting its defaults: height 1.0, speed 10.0, power
        /// 100, frequency 5000, duty 50.0 and gas "N2" at 1.0. Fields without one start at 0, false
        /// or null, so strDescribe is null until set.
        /// </summary>
        public double dFocus;
        public double dHeight = 1.0;
        public double dSpeed = 10.0;
        public int nPower = 100;
        public int nFrequency = 5000;
        /// <summary>
        /// Despite the n prefix, duty is a double, so fractional values survive, while nPower and
        /// nFrequency are ints.
        /// </summary>
        public double nDuty = 50.0;
        public double dGasPressure = 1.0;
        /// <summary>
        /// Gas type is a free string with no validation, so any text is stored and serialized
        /// unchanged.
        /// </summary>
        public string strGasType = "N2";
        public int nPreCutDelay;
        public int nCoolDelay;
        /// <summary>
        /// The slow start speed has a default of 10 even though bSlowStartOpen starts false and
        /// dSlowStartDis starts at 0.
        /// </summary>
        public double dSlowStartSpeed = 10;
        public bool bSlowStartOpen;
        public double dSlowStartDis;
        public bool bUseDutyControl;
        public bool bUseHzControl;
        public double dSpotSize;
        public string strDescribe;
        public int nOpenVirbrationControl;
        public int nVirbrationControl;
        public bool bUseNoninductivePiercing;
        public double dFocusForNoninductivePiercing;
        public bool bCheckedThick = true;
        public double dHeightForNoninductivePiercing = 1;
        public double dTimeForNoninductivePiercing = 100;
        public int nNoninductivePiercingPower = 1000;
        public int nNoninductivePiercingFrequency = 5000;
        public double nNoninductivePiercingDuty = 100;
        public bool bNoninductivePiercingLaserAdjust;
        /// <summary>
        /// The lead values that follow carry nonzero defaults even though bopenLeadPar starts
        /// false.
        /// </summary>
        public bool bopenLeadPar;
        public double dLeadFocus = 0.0;
        public double dLeadCuttingVel = 10;
        public double dLeadDuty = 50;
        public double dLeadFrequency = 5000;
        public double dLeadHight = 5;
        public double dLeadStableDis = 3;
        public double dLeadCircleVel = 10;
        public double dLeadStartLineLong = 3;
        public double dLeadInCirRadius = 1;
        public double dMinLaserOffPercent = 100.0;
        public bool bOpenLeadSlowDown;
        public bool bOpenLeadChangFocus = false;
        public bool bOpenLeadCircle = false;
        public bool bOpenNoTraceWeilian = false;
        public double dFmiCroconnectdis;
        public int CuttingType;
        public bool bOpenFilmCutting = false;
        public bool bOpenPrePerforation = false;
        /// <summary>
        /// Both nested objects are created inline, so each HCutting owns its own PrefectEndCut and
        /// ChuZhaCutting instead of sharing one.
        /// </summary>
        public PrefectEndCut prefectCutSt = new PrefectEndCut();

        /// <summary>
        /// M68锥炸收刀
        /// </summary>
        public ChuZhaCutting chuZhaCutting = new ChuZhaCutting();
    }
    //完美收刀
    [XmlRoot("PrefectEndCut")]
    public class PrefectEndCut
    {
        public int nTLayerNumber;
        public bool bPrefectEndCutOpen;//完美收刀开关
        public double dPrefectEndCutDis = 2;//完美收刀深度
        public int nPrefectEndCutType = 1;//完美收刀类型
        public int nPrefectEndCutFrequency = 5000;//完美收刀频率
        public double nPrefectEndCutDuty = 50;//完美收刀占空比
        public bool bPrefectEndCutControlOpen;//完美收刀精密控制是否开启
        public double dPrefectEndCutOffDis = 1.5;//完美收刀提前关光距离
        public double dPrefectEndCutVel = 10;//完美收刀速度
        public double dPrefectEndCutGasPresure = 10;//完美收刀气压

        /// <summary>
        /// Formats five of the ten fields; the other five are left out. Each value goes through its
        /// own ToString under the current culture, so the decimal separator follows that culture. A
        /// default instance yields tool number 0, switch False, distance 2, precise control False
        /// and off distance 1.5.
        /// </summary>
        public override string ToString()
        {
            return string.Format("刀具号[{0}] <> 完美收刀开关:{1} 完美收刀距离:{2} <>完美收刀精密控制:{3} 完美收刀提前关光距离:{4}",
            this.nTLayerNumber.ToString(), this.bPrefectEndCutOpen.ToString(),
              this.dPrefectEndCutDis.ToString(), this.bPrefectEndCutControlOpen.ToString(), this.dPrefectEndCutOffDis.ToString());
        }
    }

    /// <summary>
    /// Has no constructor and no nested objects. A new instance starts with bUseChuZha false,
    /// height 3, speed 10, power 500, duty 50, frequency 5000, radius 1.0 and one ring.
    /// </summary>
    [XmlRoot("ChuZhaCutting")]
    public class ChuZhaCutting
    {
        public bool bUseChuZha;
        public double dSpotSize;//光斑大小
        public double dFocus;

        public double dHeight = 3;
        public double dSpeed = 10;
        public string strGasType = "N2";
        public double dGasPressure = 1.0;
        public int nPower = 500;
        public double nDuty = 50;
        public int nFrequency = 5000;
        public double dRadius = 1.0;      //锥炸收刀参数
        public int nRings = 1;
    }

    /// <summary>
    /// 穿孔工艺参数
    /// </summary>
    [XmlRoot("HPiercing")]
    public class HPiercing
    {
        /// <summary>
        /// Only strGasType has an initializer, so a new piercing stage starts with every other
        /// field at 0, false or null. This leaves strType and strCloseLaserOpenGasType null.
        /// </summary>
        public bool bOpen;
        public string strType;
        public int nTime;
        public double dHeight;
        public double dGasPressure;
        public int nPercentagePower;
        public int nPower;
        /// <summary>
        /// The three duty fields are doubles, while the matching frequency fields below are ints.
        /// </summary>
        public double nDuty;
        public double nStartDuty;
        public double nEndDuty;

        public int nFrequency;
        public int nStartFrequency;
        public int nEndFrequency;

        public int nResidenceTime;

        public int nCloseLaserOpenGasTime;
        public string strCloseLaserOpenGasType;
        public double dCloseLaserOpenGasPressure;
        public double dSpotSize;
        public string strGasType = "N2";

        public double dStartFocus;
        public double dEndFocus;
    }

    /// <summary>
    /// XZ锥度切割参数
    /// </summary>
    [XmlRoot("HGrooveCutting")]
    public class HGrooveCutting
    {
        /// <summary>
        /// None of these fields has an initializer, so a new groove set starts all zero or false,
        /// with its gas type null rather than "N2".
        /// </summary>
        public bool bOpenGrooveTechnology;
        public double dCuttingGrooveAngle_G;
        public double dCuttingHeight_G;
        public double dCuttingSpeed_G;
        public int nCuttingPower_G;
        public int nCuttingFrequency_G;
        public double nCuttingDuty_G;
        public double dCuttingGasPressure_G;
        public string strCuttingGasType_G;
        public double dCuttingFocus_G;
        public double dCuttingSpotSize_G;
        public int nCuttingCloseLaserOpenGasTime_G;
    }
}
