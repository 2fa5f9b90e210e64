// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

internal struct _Collvec { }
internal struct ConnectDevice_Info { }

namespace CLP
{
    internal struct CmdLineParam
    {
        internal int iMaxNVRInfoNum;
    }
}

namespace DocumentParser
{
    internal struct CXMLObject { }
}

namespace hunt.CMS_Event
{
    internal struct ICmsEventManager { }
}

namespace hunt.CMS_LocalSetting
{
    internal struct ICmsLocalSettingManager { }
    internal struct MultiMonitor_Info { }
}

namespace hunt.CMS_Setting
{
    internal struct Group_Info { }
    internal struct ICmsSettingManager { }
    internal struct Server_Info { }
}

namespace hunt.CmsEmap
{
    internal enum enumMapNode
    {
        MAP,
        CAMERA,
        SENSOR
    }
    internal struct CameraData { }
    internal struct EmapDataNode { }
    internal struct GMapData { }
    internal partial struct ICmsEmapManager { }
    internal struct MapData { }
    internal struct RFIDData { }
    internal struct SensorData { }
    internal struct ServerData { }
}

namespace hunt.device
{
    internal struct BackupInfo { }
    internal struct Device_Info { }
    internal struct smart_status_info { }
}

namespace hunt.device.RFID
{
    public enum eSUPPORT_LANGUAGE
    {
        LANGUAGE_EN_US,
        LANGUAGE_ZH_CN
    }
}

namespace hunt.DeviceTreeNode
{
    public enum ConnectDeviceType
    {
        eDeviceType_NoDevice,
        eDeviceType_FLTK,
        eDeviceType_QT,
        eDeviceType_RS,
        IPCAM = eDeviceType_FLTK,
        CONNECT_DEVICE_CAMERA = eDeviceType_QT,
        CONNECT_DEVICE_TYPE_IRPC = eDeviceType_RS
    }
}

namespace hunt.@event
{
    internal struct EventType { }
}

namespace Hunt.Monitor
{
    internal struct MonitorInfo { }
}

namespace hunt.Split_Setting
{
    internal struct ICmsSplitManager { }
    internal struct SplitRect { }
}

namespace hunt.user
{
    internal enum AuthType
    {
        Admin,
        User,
        Guest
    }
    internal enum CmsFunctionType { }
    internal enum IdentityType
    {
        Type_User,
        Type_Group
    }
    internal enum ListType { }
    internal struct AccessState { }
    internal struct DomainRange { }
    internal struct Group { }
    internal struct GroupImp { }
    internal struct IdentityImp { }
    internal struct IPv4 { }
    internal struct User { }
    internal struct UserAdmin { }
    internal struct UserImp { }
}

namespace hunt.user.authority
{
    internal struct AuthAdmin { }
    internal struct AuthGuest { }
    internal struct Authority { }
    internal struct AuthUser { }
    internal struct CmsDeviceFunction { }
    internal struct CmsFunction { }
    internal struct CmsFunctionImp { }
}

namespace hunt.UserManager
{
    internal partial struct ICmsUserManager { }
    internal struct UserManagement { }
}

namespace hunt.UserManager.aa.__l3
{
    internal struct aoz { }
}

namespace hunt.UserManager.ab.__l6
{
    internal struct aon { }
}

namespace hunt.UserManager.ac.__l3
{
    internal struct aoi { }
}

namespace hunt.UserManager.ad.__l8
{
    internal struct aoo { }
}

namespace hunt.UserManager.ae.__l3
{
    internal struct aph { }
}

namespace hunt.UserManager.af.__l8
{
    internal struct aos { }
}

namespace hunt.UserManager.ag.__l3
{
    internal struct apb { }
}

namespace hunt.UserManager.ah.__l6
{
    internal struct aox { }
}

namespace hunt.UserManager.ai.__l15
{
    internal struct apf { }
}

namespace hunt.UserManager.ai.__l9
{
    internal struct ape { }
}

namespace hunt.UserManager.aj.__l3
{
    internal struct aop { }
}

namespace hunt.UserManager.ak.__l3
{
    internal struct aor { }
}

namespace hunt.UserManager.al.__l3
{
    internal struct aot { }
}

namespace hunt.UserManager.am.__l6
{
    internal struct aoj { }
}

namespace hunt.UserManager.j.__l9
{
    internal struct aoy { }
}

namespace hunt.UserManager.k.__l12
{
    internal struct aow { }
}

namespace hunt.UserManager.l.__l3
{
    internal struct apa { }
}

namespace hunt.UserManager.n.__l8
{
    internal struct aok { }
}

namespace hunt.UserManager.p.__l15
{
    internal struct apd { }
}

namespace hunt.UserManager.p.__l9
{
    internal struct apc { }
}

namespace hunt.UserManager.q.__l9
{
    internal struct aov { }
}

namespace hunt.UserManager.u.__l8
{
    internal struct aoh { }
}

namespace hunt.UserManager.v.__l10
{
    internal struct apg { }
}

namespace hunt.UserManager.w.__l13
{
    internal struct aom { }
}

namespace hunt.UserManager.w.__l6
{
    internal struct aol { }
}

namespace hunt.UserManager.z.__l3
{
    internal struct aoq { }
}

namespace InsertOrderMap
{
    internal struct aoe { }
    internal struct aof { }
}

namespace MultiLanguage
{
    internal struct LanguageInfo { }
}

namespace SDaySchedule
{
    internal struct SSlice
    {
        internal struct EventRecInfo { }
    }
}

namespace std
{
    internal enum _Node_flags { }
    internal struct _Bitmap { }
    internal struct _Container_base0 { }
    internal struct _Dynamic_tag { }
    internal struct _Nil { }
    internal struct aam { }
    internal struct aes { }
    internal struct ahp { }
    internal struct ahq { }
    internal struct ahr { }
    internal struct ahs { }
    internal struct aht { }
    internal struct ahu { }
    internal struct ahv { }
    internal struct ahw { }
    internal struct ahx { }
    internal struct ahy { }
    internal struct ahz { }
    internal struct aia { }
    internal struct aib { }
    internal struct aic { }
    internal struct aid { }
    internal struct aie { }
    internal struct aif { }
    internal struct aig { }
    internal struct aih { }
    internal struct aii { }
    internal struct aij { }
    internal struct aik { }
    internal struct ail { }
    internal struct aim { }
    internal struct ain { }
    internal struct aio { }
    internal struct aip { }
    internal struct aiq { }
    internal struct air { }
    internal struct ais { }
    internal struct ait { }
    internal struct aiu { }
    internal struct aiv { }
    internal struct aiw { }
    internal struct aix { }
    internal struct aiy { }
    internal struct aiz { }
    internal struct aja { }
    internal struct ajb { }
    internal struct ajc { }
    internal struct ajd { }
    internal struct aje { }
    internal struct ajf { }
    internal struct ajk { }
    internal struct ajl { }
    internal struct ajm { }
    internal struct ajn { }
    internal struct ajo { }
    internal struct ajp { }
    internal struct ajq { }
    internal struct ajr { }
    internal struct ajs { }
    internal struct ajv { }
    internal struct ajw { }
    internal struct ajz { }
    internal struct akb { }
    internal struct ako { }
    internal struct akp { }
    internal struct akq { }
    internal struct akr { }
    internal struct aks { }
    internal struct akt { }
    internal struct aku { }
    internal struct akv { }
    internal struct akw { }
    internal struct akx { }
    internal struct aky { }
    internal struct ald { }
    internal struct ale { }
    internal struct alf { }
    internal struct alg { }
    internal struct ali { }
    internal struct alk { }
    internal struct all { }
    internal struct alm { }
    internal struct aln { }
    internal struct alo { }
    internal struct alp { }
    internal struct alw { }
    internal struct alz { }
    internal struct amc { }
    internal struct ami { }
    internal struct amk { }
    internal struct amm { }
    internal struct amw { }
    internal struct anp { }
    internal struct anv { }
    internal struct anw { }
    internal struct anx { }
    internal struct anz { }
    internal struct aob { }
    internal struct aoc { }
    internal struct aod { }
    internal struct aog { }
    internal struct aou { }
    internal struct api { }
    internal struct apj { }
    internal struct apk { }
    internal struct apl { }
    internal struct apm { }
    internal struct apn { }
    internal struct apo { }
    internal struct app { }
    internal struct apq { }
    internal struct apr { }
    internal struct aps { }
    internal struct apt { }
    internal struct apu { }
    internal struct apv { }
    internal struct apw { }
    internal struct apx { }
    internal struct apy { }
    internal struct apz { }
    internal struct aqa { }
    internal struct aqb { }
    internal struct aqc { }
    internal struct aqd { }
    internal struct aqe { }
    internal struct aqf { }
    internal struct aqg { }
    internal struct aqh { }
    internal struct aqi { }
    internal struct aqj { }
    internal struct aqk { }
    internal struct aql { }
    internal struct aqm { }
    internal struct aqn { }
    internal struct aqo { }
    internal struct aqp { }
    internal struct aqq { }
    internal struct aqr { }
    internal struct aqs { }
    internal struct aqv { }
    internal struct aqw { }
    internal struct aqz { }
    internal struct ara { }
    internal struct arc { }
    internal struct ard { }
    internal struct are { }
    internal struct arf { }
    internal struct arg { }
    internal struct arh { }
    internal struct ari { }
    internal struct arq { }
    internal struct asb { }
    internal struct asc { }
    internal struct aso { }
    internal struct atd { }
    internal struct ate { }
    internal struct atf { }
    internal struct atg { }
    internal struct ati { }
    internal struct atj { }
    internal struct atl { }
    internal struct atm { }
    internal struct atn { }
    internal struct ato { }
    internal struct atp { }
    internal struct atq { }
    internal struct atr { }
    internal struct ats { }
    internal struct att { }
    internal struct atv { }
    internal struct atw { }
    internal struct atx { }
    internal struct auv { }
    internal struct auw { }
    internal struct aux { }
    internal struct auy { }
    internal struct auz { }
    internal struct ava { }
    internal struct avb { }
    internal struct avc { }
    internal struct avd { }
    internal struct ave { }
    internal struct avf { }
    internal struct avg { }
    internal struct avh { }
    internal struct avi { }
    internal struct avj { }
    internal struct avm { }
    internal struct avn { }
    internal struct avo { }
    internal struct avr { }
    internal struct avs { }
    internal struct avt { }
    internal struct avw { }
    internal struct avx { }
    internal struct avy { }
    internal struct awb { }
    internal struct awc { }
    internal struct awd { }
    internal struct awh { }
    internal struct awi { }
    internal struct awj { }
    internal struct awk { }
    internal struct awl { }
    internal struct awr { }
    internal struct aws { }
    internal struct bax { }
    internal struct bay { }
    internal struct bbh { }
    internal struct bbi { }
    internal struct bbl { }
    internal struct bbm { }
    internal struct bbn { }
    internal struct bbo { }
    internal struct bbp { }
    internal struct bbq { }
    internal struct bbr { }
    internal struct bbs { }
    internal struct bbt { }
    internal struct bbu { }
    internal struct bbv { }
    internal struct bbw { }
    internal struct bbx { }
    internal struct bby { }
    internal struct bbz { }
    internal struct bca { }
    internal struct bcb { }
    internal struct bcc { }
    internal struct bcd { }
    internal struct bce { }
    internal struct bcf { }
    internal struct bcg { }
    internal struct bch { }
    internal struct bci { }
    internal struct bidirectional_iterator_tag { }
    internal struct cp { }
    internal struct cr { }
    internal struct ct { }
    internal struct dj { }
    internal struct ek { }
    internal struct er
    {
        internal struct sentry { }
    }
    internal struct es
    {
        internal struct _Sentry_base { }
        internal struct sentry { }
    }
    internal struct eu { }
    internal struct ew { }
    internal struct fj { }
    internal struct fm { }
    internal struct fn { }
    internal struct fv { }
    internal struct gk { }
    internal struct gl { }
    internal struct gm { }
    internal struct gn { }
    internal struct go { }
    internal struct gp { }
    internal struct gq { }
    internal struct gr { }
    internal struct gs { }
    internal struct gt { }
    internal struct ha { }
    internal struct hb { }
    internal struct hc { }
    internal struct hh { }
    internal struct hi { }
    internal struct hj { }
    internal struct hn { }
    internal struct ho { }
    internal struct hr { }
    internal struct hs { }
    internal struct ht { }
    internal struct hw { }
    internal struct hx { }
    internal struct hy { }
    internal struct ib { }
    internal struct ic { }
    internal struct ie { }
    internal struct no { }
    internal struct oz { }
    internal struct piecewise_construct_t { }
    internal struct pl { }
    internal struct random_access_iterator_tag { }
    internal struct to { }
    internal struct ui { }
    internal struct uj { }
    internal struct ur { }
    internal struct vn { }
    internal struct vo { }
    internal struct vr { }
    internal struct vx { }
    internal struct vy { }
    internal struct wc { }
    internal struct wl { }
    internal struct wv { }
    internal struct wx { }
    internal struct wz { }
    internal struct xa { }
    internal struct xb { }
    internal struct xd { }
    internal struct xe { }
    internal struct xf { }
    internal struct xi { }
    internal struct xj { }
    internal struct xk { }
    internal struct xm { }
    internal struct xp { }
    internal struct xu { }
    internal struct xw { }
    internal struct ye { }
    internal struct yf { }
    internal struct yl { }
    internal struct yz { }
    internal struct zk { }
    internal struct zl { }
}

namespace std.fo
{
    internal struct sentry { }
}

namespace std.regex_constants
{
    internal enum match_flag_type { }
    internal enum syntax_option_type { }
}
