/*
 * Holds the annexation-battle list: one PortInfoFight per participant with role name, damage ratio
 * and time; the list starts empty, not null.
 */
using UnityEngine;
using System.Collections.Generic;


// 兼并战
public class PortFightArrayData
{
    public List<PortInfoFight> listPortInfoFight = new List<PortInfoFight>();

    public class PortInfoFight 
    {
        public string roleName;                    //角色名称

        public float portFightOut;                  //兼并战伤害比率

        public long portFightTime;                  //兼并战时间
    }
      

}
