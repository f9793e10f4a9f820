using UnityEngine;
using UnityEngine.UI;

public class ura_rankPN_EndResult_CanvasCS : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		// Polled every frame, so the panel is destroyed on the first frame after
		// rankNameSelectFlag turns false.
		if (GlobalCS.rankNameSelectFlag == false)
		{
			Destroy(gameObject);
		}
	}
}
