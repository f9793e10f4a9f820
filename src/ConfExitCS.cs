/*
 * Mirrors the row highlight for row 4 and lets the mouse select that row by hovering over it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConfExitCS : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		if (OptionCanvasCS.ConfigAll_Select_pos_y == 4)
		{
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


	/// <summary>
	/// Unity calls this each frame the cursor is over this object's collider.
	/// </summary>
	void OnMouseOver()
	{
		OptionCanvasCS.ConfigAll_Select_pos_y = 4;
		// Hover claims row 4 and restarts CnfSel_Timer.
		OptionCanvasCS.CnfSel_Timer = 0;
		GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);

	}


}
