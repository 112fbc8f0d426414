// Stands in for NGUI's TypewriterEffect: reveals its label's text at charsPerSecond (only the progress is kept; nothing is drawn).
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
	public int charsPerSecond = 20;

	float mOffset = 0f;
	bool mActive = false;

	public bool isActive { get { return mActive; } }

	public void ResetToBeginning()
	{
		mOffset = 0f;
		mActive = true;
	}

	public void Finish()
	{
		mActive = false;
	}

	protected void Update()
	{
		if (!mActive)
			return;
		mOffset += charsPerSecond * RealTime.deltaTime;
		UILabel label = GetComponent<UILabel>();
		if (label == null || mOffset >= label.text.Length)
			mActive = false;
	}
}
