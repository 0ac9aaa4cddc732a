/// <summary>
/// While the static flag c is true, sets the animator's shakeon bool for half a second, then clears
/// both the flag and the bool; Start also clears c.
/// </summary>
[System.Serializable]
public class camshake : UnityEngine.MonoBehaviour
{
	public UnityEngine.Animator animator;
	private float tim;
	[System.NonSerialized]
	public static bool c;
	
	public virtual void Start()
	{
		this.tim = 0f;
		camshake.c = false;
	}
	
	public virtual void Update()
	{
		if (camshake.c)
		{
			this.animator.SetBool("shakeon", true);
			this.tim += 1f * UnityEngine.Time.deltaTime;
			if (this.tim > 0.5f)
			{
				this.tim = 0f;
				camshake.c = false;
				this.animator.SetBool("shakeon", false);
			}
		}
	}
}
