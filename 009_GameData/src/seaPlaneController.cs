/*
 * Drives a water surface material and, on weaker setups, swaps the whole water for a cheaper
 * prefab. Every frame, in the editor as well as in play, Update copies the colour, fog, UV,
 * tiling, wave and sun parameters into the shared material under matching property names. In play
 * mode, Awake may call AdaptWaterEffect. That method either keeps this object, or instantiates the
 * replacement, removes the main camera's ReflectionFx and destroys this object.
 */
using UnityEngine;

[ExecuteInEditMode]
public class seaPlaneController : MonoBehaviour {

    Material m_mat;
    Material m_matSkybox;

    public static bool iOSForceRepleaceLowPerformanceWater = false;
    
    // color parameter
    public Color _MainColor = new Color(0.1137f, 0.2431f, 0.7176f, 1f);
    public float _MainAlpha = 0.8f;
    public float _RelectionShadowAlpha = 1f;
    public float _Shininess = 200f;

    //fog parameter
    public Color _FogColor = new Color(0.2f,0.2f,0.2f,1);
    public float _FogStrength = 0.3f;
    public float _FogShininess = 2f;

    //uv direction and speed
    public Vector4 _DirectionUv = new Vector4(2f,2f,0.1f,0.2f);

    //texture
    public Vector4 _TexAtlasTiling = new Vector4(4f,4f,40f,40f);

    // height and cycle
    public float _WaterHeight = 3f;
    public float _WaterCycle = 2f;

    public Vector4 _SunPos = new Vector4(20f,1f,200f,0f);

    public GameObject m_replaceLowPerformanceWater;

    void Awake()
    {
        if (m_replaceLowPerformanceWater != null && Application.isPlaying)
        {
            AdaptWaterEffect();
        }
    }

    void AdaptWaterEffect()
    {
        if (Singleton<Globals>.Instance.MConnectManager == null) return;
        // Any screen-quality value other than 1 goes straight to the replacement.
        if (GameDefines.Setting_ScreenQuality == 1)
        {
            string machineType = NativeConnectManager.GetMachineType();
            // Devices whose type does not start with 'iP' keep the full water unless the system is
            // flagged low-performance.
            if (!machineType.StartsWith("iP"))
            {
                if (!GameDefines.LowPerformenceSystem)
                {
                    return;
                }
            }

            // Listed iOS models keep it unless the static force flag is set. An 'iP' device
            // matching none of these prefixes, such as 'iPhone3,1', is replaced.
            if (machineType.StartsWith("iPhone4") || machineType.StartsWith("iPhone5") || machineType.StartsWith("iPhone6") || machineType.StartsWith("iPhone7") || machineType.StartsWith("iPad") || machineType.StartsWith("iPod5") || machineType.StartsWith("iPod6") || machineType.StartsWith("iPod7"))
            {
                if (iOSForceRepleaceLowPerformanceWater == false) return;
            }
        }

        //if none of the above condition, we still enable the low performance immediate

        GameObject lowPerformance = (GameObject)Instantiate(m_replaceLowPerformanceWater);
        lowPerformance.transform.position = Vector3.zero;
        // The position is set before parenting, and assigning transform.parent keeps the world
        // position, so the copy stays at the world origin.
        lowPerformance.transform.parent = transform.parent;

        ReflectionFx relFx = Camera.main.GetComponent<ReflectionFx>();
        Destroy(relFx);
        Destroy(gameObject);


    }

	// Use this for initialization
	void Start () {
            m_mat = gameObject.GetComponent<MeshRenderer>().sharedMaterial;
	}
	
	// Update is called once per frame
	void Update () {
        m_mat.SetColor("_MainColor", _MainColor);
        m_mat.SetFloat("_MainAlpha", _MainAlpha);
        m_mat.SetFloat("_RelectionShadowAlpha", _RelectionShadowAlpha);
        m_mat.SetFloat("_Shininess", _Shininess);

        m_mat.SetColor("_FogColor", _FogColor);
        m_mat.SetFloat("_FogStrength", _FogStrength);
        m_mat.SetFloat("_FogShininess", _FogShininess);

        m_mat.SetVector("_DirectionUv", _DirectionUv);

        m_mat.SetVector("_TexAtlasTiling", _TexAtlasTiling);

        m_mat.SetFloat("_WaterHeight", _WaterHeight);
        m_mat.SetFloat("_WaterCycle", _WaterCycle);
        m_mat.SetVector("_SunPos", _SunPos);
	}
}
