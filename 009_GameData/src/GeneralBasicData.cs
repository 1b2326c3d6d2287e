
/// <summary>
/// 君主数据实体类
/// </summary>
public class GeneralBasicData
{
    /// <summary>
    /// -1是非法ID
    /// </summary>
    public static int INVALID_ID = -1;

    /// <summary>
    /// -1为非法的战船ID
    /// </summary>
    public static int INVALID_WARSHIP_ID = -1;

    /// <summary>
    /// Top of the star scale. CalculateQualityStar returns a value from 1 to 10, or 0 when the
    /// attribute total falls outside every band.
    /// </summary>
    public static int MAX_QUALITY_STAR_COUNT = 10;

    /// <summary>
    /// 君主id
    /// </summary>
    public int LogicID;

    /// <summary>
    /// 君主类型
    /// </summary>
    public int GeneralType;

    /// <summary>
    /// 君主国家
    /// </summary>
    public int GeneralCountry;

    /// <summary>
    /// 君主名字
    /// </summary>
    public int NameID;

    /// <summary>
    /// 君主名字
    /// </summary>
    public string Name;

    /// <summary>
    /// 君主职业
    /// </summary>
    public EGeneralProfession Profession;

    /// <summary>
    /// 君主职业名字
    /// </summary>
    public string ProfessionName;

    /// <summary>
    /// 君主头像
    /// </summary>
    public string Avatar;

    /// <summary>
    /// 君主性别
    /// </summary>
    public int Gender;

    /// <summary>
    /// 君主传记ID
    /// </summary>
    public int BiographyID;

    /// <summary>
    /// 君主传记
    /// </summary>
    public string Biography;

    /// <summary>
    /// 基础的武勇
    /// </summary>
    public int BaseValiant = 0;

    /// <summary>
    /// 基础的统率
    /// </summary>
    public int BaseCommand = 0;

    /// <summary>
    /// 基础的智略
    /// </summary>
    public int BaseIntelligence = 0;

    /// <summary>
    /// 连续战斗胜利记录
    /// </summary>
    public int SerialRecord;

    /// <summary>
    /// 君主等级
    /// </summary>
    public int Level;

    /// <summary>
    /// 当前经验
    /// </summary>
    public int CurrentExp;

    /// <summary>
    /// 下一级经验
    /// </summary>
    public int NextLevelExp;

    /// <summary>
    /// 品质星级数
    /// </summary>
    public int QualityStar;

    /// <summary>
    /// 稀有程度
    /// </summary>
    public int RarityLevel;

    /// <summary>
    /// When true, FillDataFromConfig keeps the existing NameID, Gender, Avatar and Name instead of
    /// overwriting them from the config row.
    /// </summary>
    public bool IsAdmiral = false;

    /// <summary>
    /// 从配置文件中填充数据
    /// </summary>
    public void FillDataFromConfig()
    {
        // LogicID must be set before this call because it is the lookup key. If no row matches,
        // the method returns with every field unchanged, QualityStar included.
        GeneralConfig config = Globals.Instance.MDataTableManager.GetConfig<GeneralConfig>();
        GeneralConfig.GeneralObject generalObj = config.GetConfigElement(LogicID);

        if (generalObj == null)
        {
            return;
        }

        if (!IsAdmiral)
        {
            NameID = generalObj.Name;
            Gender = generalObj.GeneralSex;
            Avatar = generalObj.GeneralAvatar;

            // Name is resolved from NameID through the word-text table, so it follows the config
            // name only for non-admirals.
            Name = Globals.Instance.MDataTableManager.GetWordText(NameID);
        }
        
        // Profession is not read from the config row, so the caller must assign it first. Each of
        // the four handled professions maps to a fixed word-text id. Any other value leaves
        // ProfessionName as it was.
        if (Profession == EGeneralProfession.CARRIER_GENERAL)
        {
            string caculationStr = Globals.Instance.MDataTableManager.GetWordText(21200004);
            ProfessionName = caculationStr;
        }
        else if (Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
        {
            string caculation2Str = Globals.Instance.MDataTableManager.GetWordText(21200005);
            ProfessionName = caculation2Str;
        }
        else if (Profession == EGeneralProfession.SUBMARINE_GENERAL)
        {
            string caculation3Str = Globals.Instance.MDataTableManager.GetWordText(21200006);
            ProfessionName = caculation3Str;
        }
        else if (Profession == EGeneralProfession.ALL_ADAPTED)
        {
            string caculation4Str = Globals.Instance.MDataTableManager.GetWordText(11030037);
            ProfessionName = caculation4Str;
        }

        GeneralCountry = generalObj.Country;
        GeneralType = generalObj.GeneralType;
        BiographyID = generalObj.GeneralBiography;

        Biography = Globals.Instance.MDataTableManager.GetWordText(BiographyID);
        // Every general that has a config row gets a RarityLevel of 1, whatever the row holds.
        RarityLevel = 1;
        BaseValiant = generalObj.GeneralChivalrous;
        BaseCommand = generalObj.Command;
        BaseIntelligence = generalObj.Intelligence;

        // This runs last because it sums the three base attributes assigned just above.
        QualityStar = CalculateQualityStar();
    }

    /// <summary>
    /// Maps the sum of valiant, command and intelligence to a star band. For example, 150 + 50 + 30
    /// = 230 falls in 210–399 and gives 3 stars. The bands run from 1 to 5000 without gaps or
    /// overlaps.
    /// </summary>
    private int CalculateQualityStar()
    {
        int starCaculation = BaseValiant + BaseCommand + BaseIntelligence;

        if (starCaculation >= 1 && starCaculation <= 169)
        {
            return 1;
        }
        else if (starCaculation >= 170 && starCaculation <= 209)
        {
            return 2;
        }
        else if (starCaculation >= 210 && starCaculation <= 399)
        {
            return 3;
        }
        else if (starCaculation >= 400 && starCaculation <= 599)
        {
            return 4;
        }
        else if (starCaculation >= 600 && starCaculation <= 999)
        {
            return 5;
        }
        else if (starCaculation >= 1000 && starCaculation <= 1499)
        {
            return 6;
        }
        else if (starCaculation >= 1500 && starCaculation <= 1999)
        {
            return 7;
        }
        else if (starCaculation >= 2000 && starCaculation <= 2499)
        {
            return 8;
        }
        else if (starCaculation >= 2500 && starCaculation <= 3499)
        {
            return 9;
        }
        else if (starCaculation >= 3500 && starCaculation <= 5000)
        {
            return 10;
        }
        else
        {
            // A sum of zero, a negative sum or a sum above 5000 gives 0, which lies outside the 1
            // to MAX_QUALITY_STAR_COUNT scale.
            return 0;
        }
    }
}
