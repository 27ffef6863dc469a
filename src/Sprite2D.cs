using UnityEngine;

// a flat picture: a one-unit quad on the X-Z plane facing up, sized by the transform's scale
public class Sprite2D : MonoBehaviour {
	private MeshRenderer mr;

	void Awake() {
		Mesh mesh = new Mesh();
		mesh.vertices = new Vector3[] { new Vector3(-0.5f,0,-0.5f), new Vector3(-0.5f,0,0.5f), new Vector3(0.5f,0,0.5f), new Vector3(0.5f,0,-0.5f) };
		mesh.uv = new Vector2[] { new Vector2(0,0), new Vector2(0,1), new Vector2(1,1), new Vector2(1,0) };
		mesh.triangles = new int[] { 0,1,2, 0,2,3 }; // clockwise seen from above
		gameObject.AddComponent<MeshFilter>().mesh = mesh;
		mr = gameObject.AddComponent<MeshRenderer>();
		mr.material = new Material(Shader.Find("Diffuse"));
	}

	public void setPixelData(Texture pix) {
		mr.material.mainTexture = pix;
	}

	// null keeps the shader
	public void setShader(Shader shader) {
		if(shader != null) {
			mr.material.shader = shader;
		}
	}

	public void setMaterial(Material mat) {
		mr.material = mat;
	}
}
