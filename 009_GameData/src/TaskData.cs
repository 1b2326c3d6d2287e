/*
 * Tracks one task's progress: the acceptance count, kept as a string, the talk stage, pirates
 * killed, kills before the reward, arrival, pass and completion flags, and a daily-task marker.
 * All start at not-done values.
 */
using UnityEngine;

public class TaskData
{
    //任务ID
    public int Task_ID = 0;
    //已经接受的次数
    public string AcceptNum = string.Empty;
    //对话阶段
    public  TALKSTATE State = TALKSTATE.BEFORE;
    //已经打死的海贼
    public int KilledPNCNum = 0;
    //是否已经通过
    public bool IsPass = false;
    //是否已经到达
    public bool IsArrival = false;
    //是否已经完成任务
    public bool TaskIsCompleted = false;
    //是否完成了任务中途对话
    public bool IsCompletedMidTalk = false;
    //是否完成了任务完成对话
    public bool IsCompletedAccomplishTalk = false;

    //拿到奖励之前击杀的海贼数目
    public int KillCacheNum = 0;
    //是否是日常任务
    public bool IsTaskDaily = false;
}
