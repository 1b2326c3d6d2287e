/*
 * Builds a flat, textured six-cornered polygon whose corners can each sit at a different distance
 * from the center. The constructor first computes seven vertex positions and matching UVs from six
 * rates. It then builds a child GameObject with a mesh, filter and renderer under the given
 * parent. The vertex and UV steps must run first, because the mesh is assembled from those arrays.
 * A rate of 1 puts a corner edgeLength units from the center and at the edge of the texture.
 */
using UnityEngine;

public class Sexangle {

    public GameObject sexangle;					
    public Texture2D texSexangle;

    public float edgeLength = 53;
    /// <summary>
    /// This is a default six-entry array. The constructor replaces it with the caller's array by
    /// reference, and that array needs at least six entries.
    /// </summary>
    public float[] edgeRateArr = new float[6];
    /// <summary>
    /// Index 0 is the center, and 1 to 6 are the corners, going counterclockwise from the top.
    /// </summary>
    public Vector3[] vertexDataArr = new Vector3[7];
    public Vector2[] uvDataArr = new Vector2[7];

    public Sexangle(Transform parent, Vector3 offset, Texture2D texSexangle, float[] edgeRateArr)
    {
        this.texSexangle = texSexangle;
        this.edgeRateArr = edgeRateArr;
        CreateVertexData();
        CreateUVData();
        CreateSexangle(parent, offset);
    }

    public void CreateSexangle(Transform parent, Vector3 offset)
    {
        sexangle = new GameObject("Sexangle");
		sexangle.transform.parent = parent;
		sexangle.transform.localPosition = offset;
		sexangle.transform.localScale = Vector3.one;
        sexangle.layer = LayerMaskDefine.GUI;
        MeshFilter meshFilter = sexangle.AddComponent(typeof(MeshFilter)) as MeshFilter;
        Mesh mesh = meshFilter.mesh;

        // Six triangles fan around the center, each with its own three vertex copies, making 18
        // entries in all. Each triple runs clockwise in the x-right, y-up plane, for example top,
        // center, upper-left.
        mesh.vertices = new Vector3[] {vertexDataArr[1], vertexDataArr[0], vertexDataArr[2], 
											vertexDataArr[2], vertexDataArr[0], vertexDataArr[3], 
											vertexDataArr[3], vertexDataArr[0], vertexDataArr[4],
											vertexDataArr[0], vertexDataArr[5], vertexDataArr[4], 
											vertexDataArr[0], vertexDataArr[6], vertexDataArr[5], 
											vertexDataArr[1], vertexDataArr[6], vertexDataArr[0] };

        // The UVs follow the same order as the vertices, so entry i of both arrays describes the
        // same corner.
        mesh.uv = new Vector2[] { uvDataArr[1], uvDataArr[0], uvDataArr[2],
                                            uvDataArr[2], uvDataArr[0], uvDataArr[3],
                                            uvDataArr[3], uvDataArr[0], uvDataArr[4],
                                            uvDataArr[0], uvDataArr[5], uvDataArr[4],
                                            uvDataArr[0], uvDataArr[6], uvDataArr[5],
                                            uvDataArr[1], uvDataArr[6], uvDataArr[0] };

        // The indices are simply 0 to 17 because the vertex array already lists every triangle
        // corner in order.
        mesh.triangles = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17};
                                         
        MeshRenderer meshRenderer = sexangle.AddComponent(typeof(MeshRenderer)) as MeshRenderer;
        // A new material is made for each instance, with the given texture as its main texture.
        Material mat = new Material(Shader.Find("Sprite/Vertex Colored, Fast"));
        mat.mainTexture = texSexangle;
        meshRenderer.sharedMaterial = mat;
    }

    public void CreateVertexData()
    {
        float x = 0;
        float y = 0;
        vertexDataArr[0] = new Vector3(0, 0, 0);
        // Each corner lies edgeLength times its rate from the center. The four side corners sit 30
        // degrees off the horizontal; rate 1 on corner 2 gives (-53·cos30, 53·sin30) ≈ (-45.9,
        // 26.5).
        vertexDataArr[1] = new Vector3(0, edgeLength*edgeRateArr[0], 0);
        x = -edgeRateArr[1] * edgeLength * Mathf.Cos(Mathf.PI / 6);
        y = edgeRateArr[1] * edgeLength * Mathf.Sin(Mathf.PI / 6);
        vertexDataArr[2] = new Vector3(x, y, 0);
        x = -edgeRateArr[2] * edgeLength * Mathf.Cos(Mathf.PI / 6);
        y = -edgeRateArr[2] * edgeLength * Mathf.Sin(Mathf.PI / 6);
        vertexDataArr[3] = new Vector3(x, y, 0);
        vertexDataArr[4] = new Vector3(0, -edgeRateArr[3] * edgeLength, 0);

        x = edgeRateArr[4] * edgeLength * Mathf.Cos(Mathf.PI / 6);
        y = -edgeRateArr[4] * edgeLength * Mathf.Sin(Mathf.PI / 6);
        vertexDataArr[5] = new Vector3(x, y, 0);
        x = edgeRateArr[5] * edgeLength * Mathf.Cos(Mathf.PI / 6);
        y = edgeRateArr[5] * edgeLength * Mathf.Sin(Mathf.PI / 6);
        vertexDataArr[6] = new Vector3(x, y, 0);
    }

    public void CreateUVData()
    {
        float x = 0;
        float y = 0;
        // The texture center maps to the polygon center, and rate 1 reaches the texture edge;
        // corner 1 at rate 1 gets v = 1.
        uvDataArr[0] = new Vector2(0.5f, 0.5f);
        uvDataArr[1] = new Vector2(0.5f, 0.5f * (1 + edgeRateArr[0]));
        // Side corners move 0.5·rate horizontally and 0.25·rate vertically in UV space, so rate 1
        // on corner 2 gives (0, 0.75).
        x = (1 - edgeRateArr[1]) * 0.5f;
        y = edgeRateArr[1] * 0.25f + 0.5f;
        uvDataArr[2] = new Vector2(x, y);

        x = (1 - edgeRateArr[2]) * 0.5f;
        y = -edgeRateArr[2] * 0.25f + 0.5f;
        uvDataArr[3] = new Vector2(x, y);

        uvDataArr[4] = new Vector2(0.5f, -edgeRateArr[3] * 0.5f + 0.5f);

        x = (1 + edgeRateArr[4]) * 0.5f;
        y = -edgeRateArr[4] * 0.25f + 0.5f;
        uvDataArr[5] = new Vector2(x, y);

        x = (1 + edgeRateArr[5]) * 0.5f;
        y = edgeRateArr[5] * 0.25f + 0.5f;
        uvDataArr[6] = new Vector2(x, y);
    }

    //必须调用才能销毁Sexangle
    public void Destroy()
    {
        // Clearing the field lets Destroy be called again without touching a destroyed object.
        if (sexangle != null)
        {
            Object.Destroy(sexangle);
            sexangle = null;
        }
    }
}
