/*
 * Mirrors the server's technology research state into GameDataManager and routes each operation
 * reply to GUITechnology when that window is open. The list reply rebuilds warTeches and
 * formationTeches as TechInfo objects and stores the study speed as points per second before
 * creating the window. Operate, accelerate and recount replies either hand the open window a copy
 * of the reply or, with it closed, call UpdateTech to patch the matching TechInfo in place.
 * Failures go only to the window.
 */
using GameData;
using rennotia;

/// <summary>
/// The handlers of the technology research replies (GUITechnology): the technologies and the study
/// speed go to GameDataManager, whose TechInfo objects are the window's rows; with the window open its
/// callbacks update them, else the handler does.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterTechnology()
    {
        // A refused list reply keeps the old lists and opens no window.
        Register<GS2C_Technology_GetTechnology_Res>(res =>
        {
            if (Refused(res.errorCode))
                return;
            GameDataManager data = Globals.Instance.MGameDataManager;
            // The cast makes this a float division, so 3 points over 2 seconds gives 1.5 rather
            // than 1. A studySpeedSecond of 0 gives infinity or NaN rather than an exception.
            data.techStudySpeed = (float)res.studySpeedPoint / res.studySpeedSecond;
            // ConvertAll builds new lists, replacing the previous lists and the TechInfo objects
            // in them.
            data.warTeches = res.wars.ConvertAll(info => new TechInfo(info));
            data.formationTeches = res.formations.ConvertAll(info => new TechInfo(info));
            Globals.Instance.MGUIManager.CreateWindow<GUITechnology>(gui => gui.UpdateData());
        });
        Register<GS2C_Technology_Operate_Res>(res =>
        {
            // Looked up once before the error check, so the failure and success paths call the
            // same window.
            GUITechnology gui = Globals.Instance.MGUIManager.GetGUIWindow<GUITechnology>();
            if (Refused(res.errorCode))
            {
                if (null != gui)
                    gui.ServerOperateResponseFailed(res.errorCode);
                return;
            }
            // On success the study speed is updated whether or not the window is open.
            Globals.Instance.MGameDataManager.techStudySpeed = (float)res.studySpeedPoint / res.studySpeedSecond;
            // Every field is copied into an Operate_Res, the type the window's callback takes.
            if (null != gui)
                gui.ServerOperateResponse(new Operate_Res { technologyTypeId = res.technologyTypeId, technologyDegree = res.technologyDegree, operateType = res.operateType, isMaxDegree = res.isMaxDegree, studyStart = res.studyStart, studySpeedPoint = res.studySpeedPoint, studySpeedSecond = res.studySpeedSecond, studyPoints = res.studyPoints });
            else
                UpdateTech(res.technologyTypeId, res.technologyDegree, res.operateType != OperateType.CANCLE, res.isMaxDegree, res.studyStart, res.studyPoints);
        });
        Register<GS2C_Technology_Accelerate_Res>(res =>
        {
            GUITechnology gui = Globals.Instance.MGUIManager.GetGUIWindow<GUITechnology>();
            if (Refused(res.errorCode))
            {
                if (null != gui)
                    gui.serverAccelerateResponseFailed(res.errorCode);
                return;
            }
            if (null != gui)
                gui.serverAccelerateResponse(new Accelerate_Res { technologyTypeId = res.technologyTypeId, technologyDegree = res.technologyDegree, accelerateType = res.accelerateType, consumeData = res.consumeData, getData = res.getData, isMaxDegree = res.isMaxDegree, studyStart = res.studyStart, studySpeedPoint = res.studySpeedPoint, studySpeedSecond = res.studySpeedSecond, studyPoints = res.studyPoints, technologyCurrentDegree = res.technologyCurrentDegree });
            else
                UpdateTech(res.technologyTypeId, res.technologyCurrentDegree, true, res.isMaxDegree, res.studyStart, res.studyPoints);
        });
        // No error check. Each study entry goes to the window or to UpdateTech one at a time, in
        // list order.
        Register<GS2C_Technology_Recount_Res>(res =>
        {
            GUITechnology gui = Globals.Instance.MGUIManager.GetGUIWindow<GUITechnology>();
            foreach (GS2C_Technology_Recount_Res.StudyTechnologyInfo info in res.studyInfos)
            {
                if (null != gui)
                    gui.ServerRecountResponse(info);
                else
                    UpdateTech(info.technologyTypeId, info.technologyDegree, info.isResearch, info.isMaxDegree, info.studyStart, info.studyPoints);
            }
        });
    }

    // a technology of GameDataManager as a reply tells it, while its window is closed
    private static void UpdateTech(int typeId, int degree, bool research, bool maxDegree, long studyStart, int studyPoints)
    {
        GameDataManager data = Globals.Instance.MGameDataManager;
        // War technologies are searched before formation ones, and the first match by type id
        // wins. An id found in neither list leaves everything unchanged.
        TechInfo info = data.warTeches.Find(t => t.TechnologyTypeId == typeId) ?? data.formationTeches.Find(t => t.TechnologyTypeId == typeId);
        if (null == info)
            return;
        info.TechnologyDegree = degree;
        // IsStudy is set true on every update, whichever reply it came from.
        info.IsStudy = true;
        info.IsResearch = research;
        info.IsMaxDegree = maxDegree;
        info.StudyStart = studyStart;
        info.StudyPoints = studyPoints;
    }
}
