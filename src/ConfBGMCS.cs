/*
 * Each frame, tints this sprite from the option menu's shared row index: cyan or white at row 0,
 * otherwise white at 30% opacity.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConfBGMCS : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		if (OptionCanvasCS.ConfigAll_Select_pos_y == 0)
		{
			// Cyan while ConfigAll_Select is false, opaque white once true.
			if (OptionCanvasCS.ConfigAll_Select == false)
			{
				GetComponent<SpriteRenderer>().color = new Color(0f, 1, 1f, 1f);
			}
			else
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			}
		}
		else
		{
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.3f);
		}

	}
}
