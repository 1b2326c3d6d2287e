/// <summary>
/// 与港口中的建筑交互：打开该建筑的界面
/// </summary>
public class NpcManager
{
    public void InteractWith(Building building)
    {
        if (building == null)
        {
            return;
        }

        GUIManager guiManager = Singleton<Globals>.Instance.MGUIManager;
        switch (building.Property.Type)
        {
        case EBuildingType.SHIPYARD:
            // the engineers' draw state first: its reply opens the window
            NetSender.Instance.RequestShipBlueprintEngineerGetCdTime(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
            break;
        case EBuildingType.TECHNOLOGY:
            // the role's technologies first: their reply opens the window
            NetSender.Instance.RequestTechnologyGetTechnology();
            break;
        case EBuildingType.GuanShiFang:
            // TeachManager's stage x28 shows this building's plate and leads to the arena.
            Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>().FunctionBtnDelegate(GUIMain.EFunctionButtonType.HuaShan);
            break;
        case EBuildingType.PLAYER_PORT:
            // the dock's reply opens GUIPK
            NetSender.Instance.RequestPlayerDockInfo();
            break;
        case EBuildingType.DIRECTORATE:
            // the generals of this sea first: their reply opens the window
            NetSender.Instance.RequestHarborGenerals(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
            break;
        case EBuildingType.DEFENCE_FACILITY:
            // the teams of the port defense come with the reply, which opens GUIPortDefense
            NetSender.Instance.ReqPortDefEnter();
            break;
        case EBuildingType.BLACK_MARKET:
            // the market's stock comes with the reply, which shows it in the window
            guiManager.CreateWindow<GUIBlackMarket>();
            NetSender.Instance.RequestBlackMarketFlushLeftTime(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID, 0);
            break;
        case EBuildingType.YuanBaoLou:
            GUIDataManager.OpenEventsView(false);
            break;
        case EBuildingType.ChuanDangJianghu:
            // the exploration's state comes with the reply, which opens GUIExploration
            NetSender.Instance.Explore_Start_Req();
            break;
        }
    }
}
