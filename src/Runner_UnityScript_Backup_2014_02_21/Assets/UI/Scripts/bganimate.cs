/// <summary>
/// Grows the scale by 0.1 per frame from 0 up to 1 while gameonn.d is false, clamping overshoot,
/// and holds it at 0 while it is true.
/// </summary>
[System.Serializable]
public class bganimate : UnityEngine.MonoBehaviour
{
	private float startpoint;
	
	public virtual void Start()
	{
		this.startpoint = 0f;
	}
	
	public virtual void Update()
	{
		transform.localScale = new UnityEngine.Vector3(this.startpoint, this.startpoint, this.startpoint);
		if (!gameonn.d)
		{
			if (this.startpoint < 1f)
			{
				this.startpoint += 0.1f;
			}
			if (this.startpoint > 1f)
			{
				this.startpoint = 1f;
			}
		}
		if (gameonn.d)
		{
			this.startpoint = 0f;
		}
	}
}
