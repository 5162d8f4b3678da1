// Stand-in for Unity's UI package (UnityEngine.UI): the widgets' state only, nothing is drawn.
namespace UnityEngine.UI {

	public class Image : Component {
		public Sprite sprite;
		public Color color = new Color(1, 1, 1);
		public float fillAmount = 1;
	}

	public class Text : Component {
		public string text = "";
		public Color color = new Color(1, 1, 1);
	}

	public struct SpriteState {
		public Sprite pressedSprite;
	}

	public class Button : Component {
		public SpriteState spriteState;

		/// <summary>
		/// The Image on the button's own object.
		/// </summary>
		public Image image { get { return GetComponent<Image>(); } }
	}

	public class Dropdown : Component {
		public int value;
	}
}
