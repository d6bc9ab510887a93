// Stand-in for the EZ GUI kit (AnBSoft): the members the project uses, doing their plain work.
using UnityEngine;

public struct POINTER_INFO
{
	public enum INPUT_EVENT { NO_CHANGE, PRESS, RELEASE, TAP, MOVE, DRAG, MOVE_OFF, RELEASE_OFF }

	public INPUT_EVENT evt;
	public Vector3 devicePos;
	public Vector2 deltaPos;
}

public class SpriteText : MonoBehaviour
{
	public string Text { get; set; }
}

// a sprite with frames by name; spriteId is the frame shown after Refresh
public class PackedSprite : MonoBehaviour
{
	public string[] frameNames = new string[0];
	public float width = 1f;
	public int spriteId = -1;
	public int shownSpriteId = -1;
	public bool hovered;

	public int GetSpriteIdByName(string name) { return System.Array.IndexOf(frameNames, name); }
	public void Refresh() { shownSpriteId = spriteId; }
	public void SetHover() { hovered = true; }
}

public class UIButtonBase : MonoBehaviour
{
	public enum ButtonState { Normal, Over, Active, Disabled }
	public enum InputState { Normal, Pressed, Dragged, Released }
}

public class UIListItem : UIButtonBase
{
	public ButtonState state;

	// the container above the item
	public UIListItemContainer Container { get { return FindContainer(); } }

	private UIListItemContainer FindContainer()
	{
		for (Transform t = transform; t != null; t = t.parent) {
			UIListItemContainer c = t.gameObject.GetComponent<UIListItemContainer>();
			if (c) return c;
		}
		return null;
	}

	public void SetState(ButtonState s) { state = s; }

	public InputState GetInputState(POINTER_INFO ptr)
	{
		switch (ptr.evt) {
			case POINTER_INFO.INPUT_EVENT.PRESS: return InputState.Pressed;
			case POINTER_INFO.INPUT_EVENT.MOVE: case POINTER_INFO.INPUT_EVENT.DRAG: return InputState.Dragged;
			case POINTER_INFO.INPUT_EVENT.RELEASE: case POINTER_INFO.INPUT_EVENT.TAP: return InputState.Released;
			default: return InputState.Normal;
		}
	}
}

// a scrolling list: its items, their height, and the pointer's y in the list
public class UIListItemContainer : MonoBehaviour
{
	public static float _mouseYPos;
	public UIListItem[] _items = new UIListItem[0];
	public int _itemCount;
	public float _itemHeight;

	public bool IsEnabled() { return enabled && gameObject.activeInHierarchy; }

	public void SetItems(params UIListItem[] items) { _items = items; _itemCount = items.Length; }
}

public class UIManager : MonoBehaviour
{
	public static UIManager _instance;
	public Camera _UICamera;
	public Transform _UITM;

	void Awake() { _instance = this; }
}

public class UIPanelBase : MonoBehaviour { }
public class UIPanel : UIPanelBase { }
public class UIPanelManager : MonoBehaviour { }
public class UIProgressBar : MonoBehaviour { }
public class UITextField : MonoBehaviour { }
