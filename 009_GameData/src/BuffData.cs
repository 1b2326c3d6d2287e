/// <summary>
/// 一个BUFF（阵眼、战斗中的加成）；Influence1为其作用，数值由服务器给出
/// </summary>
public class BuffData
{
    public int ID;
    public BuffInfluence Influence1;

    /// <summary>
    /// 没有BUFF配置表：作用的ID即BUFF的ID，数值留待服务器填写
    /// </summary>
    public void FillDataFromConfig()
    {
        // An existing Influence1 is kept with its values; one is created only when missing, and
        // then given this buff's ID.
        if (Influence1 == null)
        {
            Influence1 = new BuffInfluence();
        }
        Influence1.ID = ID;
    }
}
