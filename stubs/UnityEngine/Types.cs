// stands in for the Unity engine: values, assets and GUI elements, with no rendering
namespace UnityEngine {
	public record struct Vector2(float x, float y);
	public record struct Rect(float x, float y, float width, float height);
	public record struct Color(float r, float g, float b, float a);

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight }
	public enum TextAlignment { Left, Center, Right }
	public enum PrimitiveType { Cylinder }

	public class Shader : Object {
		/// <summary>
		/// Unity returns null for a shader it cannot find; this stub makes a new one for any name.
		/// </summary>
		public static Shader Find(string name) {
			return new Shader { name = name };
		}
	}

	public class Material : Object {
		public Color color;
		public Texture mainTexture;
		public Shader shader;

		public Material(Shader shader) {
			this.shader = shader;
		}
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class Font : Object {
	}

	public class GUIStyle {
	}

	public class GUIText : Behaviour {
		public string text;
		public TextAnchor anchor;
		public TextAlignment alignment;
		public Vector2 pixelOffset;
		public Font font;
		public Material material = new Material(null);
	}

	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;
	}
}
