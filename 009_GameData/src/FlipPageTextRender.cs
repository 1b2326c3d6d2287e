/*
 * Renders this object's camera into a texture and binds it as _TextTex, next to a fixed
 * background, on a material built at startup from the given shader. The first skinned mesh found
 * under the parent is given that material.
 */
using UnityEngine;

public class FlipPageTextRender : MonoBehaviour {
    public Texture BackgroundTexture;
    public Shader FlipPageRenderShader;

    private Material mDynamicMat;

    private Camera mTextRenderCamera;
	// Use this for initialization
	void Awake () {
        mDynamicMat = new Material(FlipPageRenderShader);
        mDynamicMat.SetTexture("_MainTex", BackgroundTexture);

        mTextRenderCamera = camera;
        mTextRenderCamera.targetTexture = ReflectionFx.CreateTextureFor(mTextRenderCamera);
        mTextRenderCamera.backgroundColor = new Color(0,0,0,0);

        mDynamicMat.SetTexture("_TextTex", mTextRenderCamera.targetTexture);

        SkinnedMeshRenderer render = transform.parent.GetComponentInChildren<SkinnedMeshRenderer>();
        render.material = mDynamicMat;
        

	}

    public void LateUpdate()
    {
        // Rendered by hand every frame so the texture behind _TextTex shows the camera's latest
        // output.
        mTextRenderCamera.Render();
    }
	
}
