/*
 * Pushes the fog colour, strength and visibility scale into the renderer's shared material every
 * frame, in the editor as well as in play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FogController : MonoBehaviour {

    Material m_meshMat;

    public Color m_fogColor=Color.white;
    public float m_fogStrength = 200;
    public float m_visibleScale=1;

    void Start() {
           // This is the shared material, so every renderer using it sees these values.
           m_meshMat = gameObject.GetComponent<MeshRenderer>().sharedMaterial;
    }
    void Update()
    {
        m_meshMat.SetColor("_MainColor", m_fogColor);
        m_meshMat.SetFloat("_FogScale", m_fogStrength);
        m_meshMat.SetFloat("_DistanceScale", m_visibleScale);
       
        
    }
	
}
