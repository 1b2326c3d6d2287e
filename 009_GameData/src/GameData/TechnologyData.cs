/*
 * Plain data holders for technology research with no logic beyond copying and formatting.
 * StudyTechnologyInfo and TechInfo both carry a technology's type, level, study flags, start time
 * and points. TechInfo is built from a server technology record and adds client-table fields, such
 * as category, name and description, which that constructor does not set. Accelerate_Res and
 * Operate_Res hold the fields of an acceleration result and an upgrade-operation result.
 */
using UnityEngine;
using System.Text;
using System;

namespace GameData
{
    public class StudyTechnologyInfo
    {
        /// <summary>
        /// Leaves every property at its default: zero for the numbers and false for the flags.
        /// </summary>
        public StudyTechnologyInfo() 		{		}
        //科技类型
        public int TechnologyTypeId
        {
            get;
            set;
        }
        //科技等级
        public int TechnologyDegree
        {
            get;
            set;
        }
        //科技研究
        public Boolean IsResearch
        {
            get;
            set;
        }
        //是否达到系统等级
        public Boolean IsMaxDegree
        {
            get;
            set;
        }
        //学习开始时间
        public long StudyStart
        {
            get;
            set;
        }
        //学习产生的科技点
        public long StudyPoints
        {
            get;
            set;
        }
    }

    public class TechInfo
    {
        /// <summary>
        /// Lets a TechInfo exist without a server record, with all properties at their defaults.
        /// </summary>
        public TechInfo() { }
        //客户端表TechnologyTree表中获取，不需要从服务器获取
        public int TechnologyCategory
        {
            get;
            set;
        }
        public string TechnologyName
        {
            get;
            set;
        }
        public string TechnologyDesc
        {
            get;
            set;
        }
        //科技类型
        public int TechnologyTypeId
        {
            get;
            set;
        }
        //科技等级
        public int TechnologyDegree
        {
            get;
            set;
        }
        //科技研究
        public Boolean IsResearch
        {
            get;
            set;
        }
        //是否达到系统等级
        public Boolean IsMaxDegree
        {
            get;
            set;
        }
        //学习开始时间
        public long StudyStart
        {
            get;
            set;
        }
        //学习产生的科技点
        public int StudyPoints
        {
            get;
            set;
        }
        public int NeedAdmiralLevel
        {
            get;
            set;
        }
        public int LearnDegree
        {
            get;
            set;
        }

        /// <summary>
        /// Copies eight fields from the server record. TechnologyCategory, TechnologyName,
        /// TechnologyDesc and NeedAdmiralLevel stay at 0 or null until they are filled from the
        /// client table elsewhere.
        /// </summary>
        public TechInfo(rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo info)
        {
            this.TechnologyTypeId = info.technologyTypeId;
            this.TechnologyDegree = info.technologyDegree;
            this.IsStudy = info.isStudy;
            this.IsResearch = info.isResearch;
            this.IsMaxDegree = info.isMaxDegree;
            this.StudyStart = info.studyStart;
            this.StudyPoints = info.studyPoints;
            this.LearnDegree = info.learnDegree;
        }
        /// <summary>
        /// Writes the type, level, three study flags, start time and points in one line. Name,
        /// category, admiral level and LearnDegree are left out, so two records differing only in
        /// those fields print the same.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("type:{0},degree{1},isStudy:{2},isResearch:{3},isMaxDegree:{4},studyStart:{5},studyPoint:{6}",
                this.TechnologyTypeId, this.TechnologyDegree, IsStudy, IsResearch, IsMaxDegree, StudyStart, StudyPoints);
            return sb.ToString();
        }
        //是否正在学习
        public Boolean IsStudy
        {
            get;
            set;
        }


    }

    /**
     * 加速
     * */
    public class Accelerate_Res
    {
        public int technologyTypeId;
        //科技等级
        public int technologyDegree;
        //加速类型
        public int accelerateType;
        public int consumeData;
        //加速获得时间
        public int getData;
        //是否达到系统等级
        public bool isMaxDegree;
        //学习开始时间
        public long studyStart;
        //科技点加速比率[/s]
        public int studySpeedPoint;
        //科技时间加速比率[/s]
        public int studySpeedSecond;
        //　科技点
        public int studyPoints;
        /// <summary>
        /// Carried next to technologyDegree as a separate value, so the two level fields can differ
        /// within one result.
        /// </summary>
        public int technologyCurrentDegree;
    }

    /**
     * 升级操作
     * */
    public class Operate_Res
    {
        public int technologyTypeId;
        //科技等级
        public int technologyDegree;
        //操作类型
        public int operateType;
        //是否达到系统等级
        public bool isMaxDegree;
        //学习开始时间
        public long studyStart;
        //科技点加速比率[/s]
        public int studySpeedPoint;
        //科技时间加速比率[/s]
        public int studySpeedSecond;
        //　科技点
        public int studyPoints;
    }
}
