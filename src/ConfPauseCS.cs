using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Key-binding entry 3. It is tinted yellow while selected and dimmed to 30% alpha otherwise.
/// </summary>
public class ConfPauseCS : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		if (OptionCanvasCS.KeyConfSelect_y == 3)
		{
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 0f, 1f);
		}
		else
		{
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.3f);
		}

	}
}
