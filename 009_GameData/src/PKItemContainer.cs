using UnityEngine;
using Mogo.FSM;
using Mogo.Util;
using GameLoader.Utils;
using Mogo.GameData;
using GameMain.GlobalManager;
using GUIEntity.Handler;

/// <summary>
/// List item type with no members of its own.
/// </summary>
public class PKItemContainer : UIListItemContainer
{

}
