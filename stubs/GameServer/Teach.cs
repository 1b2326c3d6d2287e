// Part of the server stand-in for the game's servers (see GameServer.cs): the tutorial's progress. An
// account keeps one step per tutorial stage, "x01" .. "x64" by position (x64 is the tutorial's on/off,
// 0 on, -1 off); a new account starts with every stage ready (0) and the tutorial on. Turning the
// tutorial off gives the next main task if none is in hand (see Copy.cs).
using rennotia;

public partial class GameServer
{
    const int TeachStages = 64;

    partial class Account
    {
        public readonly int[] Beginners = new int[TeachStages];
    }

    void RegisterTeach()
    {
        On<C2GS_Player_Beginners_Req>(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, (s, req) =>
        {
            GS2C_Player_Beginners_Res res = new GS2C_Player_Beginners_Res { errorCode = s.Account != null ? SUCCESS : LOGIN_FAILED };
            if (s.Account != null)
                res.beginnerStatus.AddRange(s.Account.Beginners);
            Send(s, PacketOpcode.GS2C_PLAYER_BEGINNERS_RES, res);
        });
        On<C2GS_Player_Beginner_Finish_Req>(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, (s, req) =>
        {
            int stage = TeachStage(req.beginnerId);
            bool ok = s.Account != null && stage >= 0;
            if (ok)
                s.Account.Beginners[stage] = req.beginnerStatus;
            Send(s, PacketOpcode.GS2C_PLAYER_BEGINNER_FINISH_RES, new GS2C_Player_Beginner_Finish_Res { errorCode = ok ? SUCCESS : INVALID_CLIENT_PARAMETER });
            if (ok && GiveNextTask(s.Account, false))
                SendTaskAccepted(s, s.Account.TaskId, SUCCESS);
        });
    }

    // "x05" is the 5th stage; anything else is none
    static int TeachStage(string key)
    {
        int number;
        if (key == null || key.Length != 3 || key[0] != 'x' || !int.TryParse(key.Substring(1), out number) || number < 1 || number > TeachStages)
            return -1;
        return number - 1;
    }

}
