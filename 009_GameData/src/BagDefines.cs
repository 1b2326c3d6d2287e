/// <summary>
/// Bag grid layout (pages of 2 rows of 4) and the ingot price of opening bag slots.
/// </summary>
public static class BagDefines
{
    public const int COLUME_COUNT_PER_PAGE = 4;
    public const int MAX_GRID_COUNT_PER_PAGE = 8;

    // Slot i costs 2 ingots for each row it is down the bag: 2 for the first row, 4 for the second ...
    private const int INGOT_PER_ROW = 2;

    /// <summary>
    /// The ingots it costs to open every slot below location; the price of opening the slots from
    /// a to b is CalculateUnLockIngot(b) - CalculateUnLockIngot(a).
    /// </summary>
    public static int CalculateUnLockIngot(int location)
    {
        int total = 0;
        for (int i = 0; i < location; i++)
            total += INGOT_PER_ROW * (i / COLUME_COUNT_PER_PAGE + 1);
        return total;
    }
}
