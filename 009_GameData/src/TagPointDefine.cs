/// <summary>
/// Holds only string constants naming tag points: one root name plus ship point names for
/// breakdown, cannon, chimney, spray, front and back destroy points, and three wave points, so code
/// refers to these shared names.
/// </summary>
public class TagPointDefine {
    public const string TAG_POINT_ROOT = "TagPoint";
    public const string TAG_POINT_SHIP_BREAK_DOWN = "BreakDown";
    public const string TAG_POINT_SHIP_CANNON = "Cannon";
    public const string TAG_POINT_SHIP_CHIMNEY = "Chimney";
    public const string TAG_POINT_SHIP_DESTROY_FRONT = "DestroyFront";
    public const string TAG_POINT_SHIP_DESTROY_BACK = "DestroyBack";
    public const string TAG_POINT_SHIP_SPRAY = "Spray";
    public const string TAG_POINT_SHIP_WAVE_FRONT_LEFT = "WaveFrontLeft";
    public const string TAG_POINT_SHIP_WAVE_FRONT_RIGHT = "WaveFrontRight";
    public const string TAG_POINT_SHIP_WAVE_BACK = "WaveBack";
}
