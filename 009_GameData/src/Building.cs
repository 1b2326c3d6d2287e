/*
 * Pairs a harbour building's data with its object in the scene.
 */
using UnityEngine;

/// <summary>
/// 港口场景中的建筑：数据和场景中的对象
/// </summary>
public class Building
{
    public BuildingData Property = new BuildingData();
    public GameObject U3DGameObject;
}
