/*
 * Builds a walkability grid over a 10000-unit square of the world's x–z plane and finds paths
 * across it, with Vector2.y standing for world z. CalcMovePoint must run first: it raycasts down
 * onto layer 14 to mark each 60-unit cell of m_pMapBuffer, which CanMove, NoObstacle and the
 * search all read through GetMoveIndex. ComputeWayPoint either returns the target when the
 * straight line is clear, or searches outward from the destination cell by cell until it nears the
 * source. It then follows parent indices back and skips nodes with a clear line of sight to write
 * a smoothed route into the caller's array. The open and closed lists and the per-cell flags are
 * shared scratch state that ResetList clears around each search, so searches must not overlap.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 负责处理寻路的工具
/// </summary>
public class FindWayPoint
{
	public static readonly float COLLISTION_REGION_SIZE = 10000;
	public static readonly float COLLISTION_REGION_SIZE_HALF = COLLISTION_REGION_SIZE / 2;
	public static readonly float GRID_SIZE = 60;
	public static readonly float GRID_SIZE_HALF = GRID_SIZE / 2;
    /// <summary>
    /// Squared reach at which a searched node counts as next to the source: (60 × 1.415)² ≈ 7209,
    /// just over one diagonal cell step.
    /// </summary>
    static readonly float DEST_POS_COMPARE = Mathf.Pow(GRID_SIZE * 1.415f, 2);
    /// <summary>
    /// (int)(10000 / 60) + 1 = 167 cells per side, matching the 167 strides of 60 that
    /// CalcMovePoint's loops take from -5000; MAP_GRID_NUM is then 27889.
    /// </summary>
    public static readonly int GRID_ROW_NUM = (int)(COLLISTION_REGION_SIZE / GRID_SIZE) + 1;
	static readonly int MAP_GRID_NUM = GRID_ROW_NUM * GRID_ROW_NUM;             //地图网格总数
	/// <summary>
	/// Cap on how many nodes the search may add before giving up.
	/// </summary>
	static readonly int MAX_EXTEND_POINT = 100000;

    /// <summary>
    /// Indices into dir; OWN (0) is the zero offset, so loops over N..NW visit only the eight
    /// neighbours while loops starting at 0 test the cell itself first.
    /// </summary>
    static readonly int OWN = 0;
    static readonly int N = 1;
    static readonly int E = 2;
    static readonly int S = 3;
    static readonly int W = 4;
    static readonly int NE = 5;
    static readonly int SE = 6;
    static readonly int SW = 7;
    static readonly int NW = 8;
	/// <summary>
	/// Shared instance; the constructor stays public, so other instances with their own buffers can
	/// exist.
	/// </summary>
	public static readonly FindWayPoint Instance = new FindWayPoint();

    /// <summary>
    /// Row-major, index = column + row × 167, with the row following world z. Entries stay null
    /// until CalcMovePoint fills them, and GetMoveIndex reads them without a null check.
    /// </summary>
    public CollisionInfo[] m_pMapBuffer = new CollisionInfo[MAP_GRID_NUM];      //存储地图中的每一个格子的是否可移动信息
    List<Waypoint> m_openList = new List<Waypoint>();       //A星算法中的openlist
    List<Waypoint> m_closeList = new List<Waypoint>();      //A星算法中的closelist
    /// <summary>
    /// Per-cell flag set the first time IsInOpen sees a cell, so a cell is queued at most once per
    /// search; it stays set after the node moves to the closed list.
    /// </summary>
    bool[] m_openListForSearch = new bool[MAP_GRID_NUM];    //openlist的集合副本，提升算法搜索速度
    GameObject testGameObject = null;
    /// <summary>
    /// Reused ray origin: only x and z change per query, and its height of 1000 doubles as the ray
    /// length.
    /// </summary>
    Vector3 mRayOrg = new Vector3(0, 1000, 0);
    Vector3 mDirection = new Vector3(0, -1, 0);
    class Dir
    {
        public int offset_x;
        public int offset_y;
    }
    private Dir[] dir = new Dir[] { new Dir(), new Dir(), new Dir(), new Dir(), new Dir(), new Dir(), new Dir(), new Dir(), new Dir() };

    public FindWayPoint()
    {
        // N is -1 on y, toward smaller z; each table index must stay paired with its offset
        // because the loops walk the table by index.
        dir[OWN].offset_x = 0; dir[OWN].offset_y = 0;
        dir[N].offset_x = 0; dir[N].offset_y = -1;
        dir[NE].offset_x = 1; dir[NE].offset_y = -1;
        dir[E].offset_x = 1; dir[E].offset_y = 0;
        dir[SE].offset_x = 1; dir[SE].offset_y = 1;
        dir[S].offset_x = 0; dir[S].offset_y = 1;
        dir[SW].offset_x = -1; dir[SW].offset_y = 1;
        dir[W].offset_x = -1; dir[W].offset_y = 0;
        dir[NW].offset_x = -1; dir[NW].offset_y = -1;
    }

    /// <summary>
    /// 计算指定地图中，每一个格子的是否可移动信息
    /// </summary>
    public void CalcMovePoint(GameObject testGo = null)
    {
        testGameObject = testGo;
		long currTime = HelpUtil.CurrTimeStamp();

        int loop = 0;
        // Both loops step in the same order as the buffer index, so loop equals column + row ×
        // 167; cell bounds are set only on the first run, while move is recomputed on every call.
        for (float trace_z = -COLLISTION_REGION_SIZE_HALF; trace_z < COLLISTION_REGION_SIZE_HALF; trace_z += GRID_SIZE)
        {
            for (float trace_x = -COLLISTION_REGION_SIZE_HALF; trace_x < COLLISTION_REGION_SIZE_HALF; trace_x += GRID_SIZE)
            {
                if (m_pMapBuffer[loop] == null)
                {
                    m_pMapBuffer[loop] = new CollisionInfo();
                    // Bounds are centred on the sample point, e.g. trace_x = -5000 gives left
                    // -5030 and right -4970.
                    m_pMapBuffer[loop].left = trace_x - GRID_SIZE_HALF;
                    m_pMapBuffer[loop].top = trace_z - GRID_SIZE_HALF;
                    m_pMapBuffer[loop].right = trace_x + GRID_SIZE_HALF;
                    m_pMapBuffer[loop].bottom = trace_z + GRID_SIZE_HALF;
                }
                m_pMapBuffer[loop].move = GetCollisionInfo(trace_x, trace_z);
                loop++;
            }
        }
        Debug.LogWarning("CalcMovePoint Spend Time:" + (HelpUtil.CurrTimeStamp() - currTime));
    }

    /// <summary>
    /// A cell is walkable only if its centre and all four corners are clear.
    /// </summary>
    public bool GetCollisionInfo(float x, float z)
    {
        bool ret = GetBufferedCollistionInfo(x, z);
        bool retLT = GetBufferedCollistionInfo(x - GRID_SIZE_HALF, z - GRID_SIZE_HALF);
        bool retLB = GetBufferedCollistionInfo(x - GRID_SIZE_HALF, z + GRID_SIZE_HALF);
        bool retRT = GetBufferedCollistionInfo(x + GRID_SIZE_HALF, z - GRID_SIZE_HALF);
        bool retRB = GetBufferedCollistionInfo(x + GRID_SIZE_HALF, z + GRID_SIZE_HALF);
        return ret && retLT && retLB && retRT && retRB;
    }

    private bool GetBufferedCollistionInfo(float x, float z)
    {
        mRayOrg.x = x;
        mRayOrg.z = z;
        // Casts from height 1000 straight down for 1000 units against layer 14 only; any hit means
        // blocked.
        return !Physics.Raycast(mRayOrg, mDirection, mRayOrg.y, 1 << 14);
    }

    private int GetMoveIndex(float x, float y)
    {
        // The shift-and-divide guess is half a cell off the stored bounds, which are centred on
        // -5000 + 60k, so the cell and its neighbours are tried until one actually contains the
        // point. Example: x = -4960 gives column 0, whose range [-5030, -4970) misses, and the E
        // neighbour, column 1, spanning [-4970, -4910), matches. Returns -1 when none does,
        // including points outside the grid.
        float col_x = x + COLLISTION_REGION_SIZE_HALF;
        float col_y = y + COLLISTION_REGION_SIZE_HALF;
        int pos_x = (int)(col_x / GRID_SIZE);
        int pos_y = (int)(col_y / GRID_SIZE);
        for (int i = 0; i < dir.Length; i++)
        {
            int offset_x = dir[i].offset_x;
            int offset_y = dir[i].offset_y;
            // No row-wrap check is done here; IsInThisCollision rejects a wrapped cell because its
            // bounds cannot contain the point.
            int index = (pos_x + offset_x) + (pos_y + offset_y) * GRID_ROW_NUM;
            if (index >= 0 && index < m_pMapBuffer.Length && m_pMapBuffer[index].IsInThisCollision(x, y))
            {
                return index;
            }
        }
        return -1;
    }

    private bool CanMove(float x, float y)
    {
        int index = GetMoveIndex(x, y);
        if (index >= 0 && index < m_pMapBuffer.Length)
        {
            return m_pMapBuffer[index].move;
        }
        // Points outside the grid count as blocked.
        return false;
    }

    private bool NoObstacle(Vector2 a, Vector2 b)
    {
        return NoObstacle(a.x, a.y, b.x, b.y);
    }

    /// <summary>
    /// 执行Bresenham 画线算法，算出起点和终点格子是否可以通过，必须忽略起点和终点的碰撞状态。 
    /// </summary>
    private bool NoObstacle(float x1, float y1, float x2, float y2)
    {
        // The names are swapped: Dy holds the x distance and Dx the y distance. When y changes
        // more, the axes are exchanged so the loop always walks the longer axis in whole 60-unit
        // steps.
        float Dy = Mathf.Abs(x2 - x1);
        float Dx = Mathf.Abs(y2 - y1);
        float steep = 0;

        if (Dy < Dx)
        {
            steep = 1;
            float temp = x1;
            x1 = y1; y1 = temp;
            temp = x2;
            x2 = y2; y2 = temp;
            temp = Dy; Dy = Dx; Dx = temp;
        }

        float xStep = x2 - x1 > 0 ? GRID_SIZE : -GRID_SIZE;
        float yStep = y2 - y1 > 0 ? GRID_SIZE : -GRID_SIZE;

        float X = x1, Y = y1;
        float InitErrorX_LeftStep;
        float Dxx2 = Dx * 2, Dyy2 = Dy * 2, Dyx2 = Dxx2 - Dyy2;
        // Bresenham error term; the minor axis steps when it is non-negative. Example
        // (0,0)→(300,120): the term starts at -60, the cells tested are (0,0), (60,60), (120,60),
        // (180,120), (240,120), then X reaches 300 and the loop ends.
        InitErrorX_LeftStep = Dxx2 - Dy;

        if (steep != 0)
        {
            // Each pass tests the sample before advancing X and stops as soon as X reaches x2, so
            // the end point's own cell is never tested; equal endpoints break at once and return
            // true.
            while (true)
            {
                if (xStep > 0)
                {
                    if (X >= x2) break;
                }
                else if (X <= x2) break;
                if (InitErrorX_LeftStep < 0)
                    InitErrorX_LeftStep += Dxx2;
                else
                {
                    Y += yStep;
                    InitErrorX_LeftStep += Dyx2;
                }

                // Steep mode swapped the axes, so they are swapped back for the lookup.
                if (!CanMove(Y, X)) return false;
                X += xStep;
            }
        }
        else
        {
            while (true)
            {
                if (xStep > 0)
                {
                    if (X >= x2) break;
                }
                else if (X <= x2) break;
                if (InitErrorX_LeftStep < 0)
                    InitErrorX_LeftStep += Dxx2;
                else
                {
                    Y += yStep;
                    InitErrorX_LeftStep += Dyx2;
                }

                if (!CanMove(X, Y)) return false;
                X += xStep;
            }
        }
        return true;
    }

    /// <summary>
    /// 将每一个探测点作为一个导线的起点，由两个格点的位置，以一定的步长，因为不是碰撞盒，只是碰撞点
    /// </summary>
    Vector2 GoStraight(float x0, float y0, float x1, float y1)
    {
        // Samples the segment at 1% of its length per step and returns the last walkable sample
        // before the first blocked one; if the very first sample is blocked, that is a point 1%
        // behind p0. A segment with no blocked sample gives (NaN, NaN).
        float step = 0.01f;
        Vector2 p0 = new Vector2(x0, y0);
        Vector2 p1 = new Vector2(x1, y1);
        Vector2 ret;
        ret = new Vector2();
        for (float i = 0; i <= 1; i += step)
        {
            ret.x = p0.x + (p1.x - p0.x) * i;
            ret.y = p0.y + (p1.y - p0.y) * i;
            if (!CanMove(ret.x, ret.y))
            {
                ret.x = p0.x + (p1.x - p0.x) * (i - step);
                ret.y = p0.y + (p1.y - p0.y) * (i - step);
                return ret;
            }
        }
        return new Vector2(float.NaN, float.NaN);
    }

    /// <summary>
    /// 抽象路点
    /// </summary>
    private class Waypoint
    {
        public Vector2 m_point;
        public int m_preIndex;

        public Waypoint(Vector2 p, int preIndex)
        {
            m_point = p;
            m_preIndex = preIndex;
        }
    }

    /// <summary>
    /// 计算从指定的点到寻找目标点的路线的所有路点，并保存到指定的对象的path中
    /// </summary>
    public bool ComputeWayPoint(Vector2 _src, Vector2 _dest, Vector2[] _arrayWayPoint, out int num)
    {
        // The return value is true only when the direct line is clear; found, smoothed or partial
        // routes return false, and num reports the waypoint count either way. _arrayWayPoint must
        // hold at least one element.
        bool clickNoneMove = false;
        long currTime = HelpUtil.CurrTimeStamp();

        //1. 目标点不可通过，则返回false.
        if (!CanMove(_dest.x, _dest.y))
        {
            Vector2 newDestPos = Vector2.zero;
            // Tries the destination, then its eight neighbours one cell away, and recurses on the
            // first walkable one, so the recursion goes only one level deep.
            for (int i = 0; i < dir.Length; i++)
            {
                int offset_x = dir[i].offset_x;
                int offset_y = dir[i].offset_y;
                newDestPos.x = _dest.x + offset_x * GRID_SIZE;
                newDestPos.y = _dest.y + offset_y * GRID_SIZE;
                if (CanMove(newDestPos.x, newDestPos.y))
                {
                    return ComputeWayPoint(_src, newDestPos, _arrayWayPoint, out num);
                }
            }
            // With no walkable cell near the destination, the route is just the point where a
            // straight walk from the source first meets an obstacle, or empty when GoStraight
            // finds none.
            num = 1;
            _arrayWayPoint[0] = GoStraight(_src.x, _src.y, _dest.x, _dest.y);
            if (float.IsNaN(_arrayWayPoint[0].x))
            {
                num = 0;
            }
        }
        //2. 如果A和B没有障碍物则直接返回结
        else if (NoObstacle(_src.x, _src.y, _dest.x, _dest.y))
        {
            num = 1;
            _arrayWayPoint[0].x = _dest.x;
            _arrayWayPoint[0].y = _dest.y;
            clickNoneMove = true;
        }
        else
        {
            float xRange = GRID_SIZE;
            float yRange = GRID_SIZE;

            //3.校正坐标
            /*
            假设地图按100*100分割成一个个小方格。而我们的寻路算法是一格一格的寻路。技能会产生坐标这样的寻路要求【50 ，50】->【130，250】
            这样的话我们在常规的一格一格寻路的情况下，寻路算法一开始就会查找【50 ，50】前面一格的点是否在关闭列表里面，而此点肯定不在关闭列表里。
            接下来又查找了【50，50】后面一格的点是否在关闭列表里面，而此点肯定也不在关闭列表里。直到我们遍历维buffer所有元素为止。
            这样会陷入死循环。可以通过对起点和终点的坐标值做下校正矫正。变成以格子中心为标准。
            */
            Vector2 src = _src;
            Vector2 dest = _dest;
            // Example: 130 → (int)(130 / 60) = 2 → 150. The cast truncates toward zero, so
            // negative coordinates move toward zero before the half cell is added.
            dest.x = (int)(dest.x / xRange) * xRange + GRID_SIZE_HALF;
            dest.y = (int)(dest.y / yRange) * yRange + GRID_SIZE_HALF;
            src.x = (int)(src.x / xRange) * xRange + GRID_SIZE_HALF;
            src.y = (int)(src.y / yRange) * yRange + GRID_SIZE_HALF;

            //4. 使用A*算法寻路，当buffer被寻完，算法停止
            {
                ResetList();
                int MAX_LOOP_COUNT = MAX_EXTEND_POINT;
                // The search runs from destination to source, so following parents from the last
                // closed node leads from the source toward the destination; the seed's parent
                // index 0 points to itself.
                m_openList.Add(new Waypoint(dest, 0));

                int loop = 1; //循环次数计数器
                int preIndex = 0;
                bool found = false;

                // Nodes are taken from the front and appended at the back, so they expand in
                // insertion order, ring by ring outward, with no cost ordering. loop counts added
                // nodes, not iterations.
                while (m_openList.Count != 0 && loop < MAX_LOOP_COUNT)
                {
                    Waypoint current = m_openList[0];
                    m_closeList.Add(current);
                    m_openList.RemoveAt(0);

                    //目标点已临近
                    if ((current.m_point - src).sqrMagnitude <= DEST_POS_COMPARE)
                    {
                        found = true;
                        break;
                    }

                    //从N到NW寻找当前节点可以移动到哪些点,并加入openlist
                    for (int i = N; i <= NW; i++)
                    {
                        Vector2 testPos = current.m_point;
                        testPos.x += dir[i].offset_x * xRange;
                        testPos.y += dir[i].offset_y * yRange;
                        if (CanMove(testPos.x, testPos.y) && !IsInOpen(testPos))
                        {
                            m_openList.Add(new Waypoint(testPos, preIndex));
                            loop++;
                        }
                    }
                    // preIndex stays equal to current's index in m_closeList, so each child
                    // records its parent's closed-list position.
                    preIndex++;
                }

                //如果循环结束后时OpenList中没有元素或者达到循环上限次数，则寻路失败
                if (!found || m_closeList.Count < 2)
                {
                    ResetList();
                    num = 0;
                }
                else
                {
                    //关闭列表的最后一个元素为起始点元素
                    int index = 0;
                    int sourceIndex = m_closeList.Count - 1;
                    Vector2 preDes = _src;
                    Vector2 des;
                    bool passDest = false;

                    // Line-of-sight smoothing: from the last written point, starting at the real
                    // source, the inner loop follows parents while the node is still visible and
                    // keeps the farthest one. If not even the next node is visible, the outer step
                    // forces one parent step instead. passDest, once set, stays set for later
                    // rounds. Node 0 is never written because both loops stop at sourceIndex 0.
                    while ((index < _arrayWayPoint.Length) && sourceIndex > 0)
                    {
                        des = m_closeList[sourceIndex].m_point;
                        while (NoObstacle(preDes, m_closeList[sourceIndex].m_point) && sourceIndex > 0)
                        {
                            des = m_closeList[sourceIndex].m_point;
                            sourceIndex = m_closeList[sourceIndex].m_preIndex;
                            passDest = true;
                        }
                        preDes = des;
                        _arrayWayPoint[index] = des;
                        if (!passDest)
                        {
                            sourceIndex = m_closeList[sourceIndex].m_preIndex;
                        }
                        index++;
                    }

                    ResetList();

                    //过滤掉无效的WayPoint 保证源点和目的点始终在生成的路径点内
                    if (SameCollision(_arrayWayPoint[index - 1], _dest) || NoObstacle(_dest, _arrayWayPoint[index - 1]))
                    {
                        _arrayWayPoint[index - 1] = _dest;
                        num = index;
                    }
                    else if (index < _arrayWayPoint.Length)
                    {
                        _arrayWayPoint[index] = _dest;
                        num = index + 1;
                    }
                    else
                    {
                        num = index;
                    }
                }
            }
        }
        Debug.LogWarning("ComputeWayPoint Spend Time:" + (HelpUtil.CurrTimeStamp() - currTime));
        return clickNoneMove;
    }

    //是否同一个碰撞格子
    private bool SameCollision(Vector2 a, Vector2 b)
    {
        // Two points outside the grid both give -1 and so count as the same cell.
        return GetMoveIndex(a.x, a.y) == GetMoveIndex(b.x, b.y);
    }

    //重置openlist与closelist
    private void ResetList()
    {
        m_openList.Clear();
        m_closeList.Clear();
        // Clears all 27889 flags on every reset, before and after each search.
        for (int index = 0; index < m_openListForSearch.Length; index++)
        {
            m_openListForSearch[index] = false;
        }
    }

    //目标点是否在开放列表
    private bool IsInOpen(Vector2 _pos)
    {
        bool ret = false;
        int index = GetMoveIndex(_pos.x, _pos.y);
        // Points outside the grid report as already queued, so they are never added.
        if (index < 0 || index >= m_openListForSearch.Length)
        {
            ret = true;
        }
        else if (m_openListForSearch[index])
        {
            ret = true;
        }
        else
        {
            m_openListForSearch[index] = true;
        }

        return ret;
    }

    /*寻路关键数据格式*/
    public class CollisionInfo
    {
        public float left;
        public float top;
        public float right;
        public float bottom;
        public bool move;

        public bool IsInThisCollision(float x, float y)
        {
            // Half-open on right and bottom so neighbouring cells never both claim a point on
            // their shared edge; top is the smaller z.
            return (x >= left) && (x < right) && (y >= top) && (y < bottom);
        }
    }
}
