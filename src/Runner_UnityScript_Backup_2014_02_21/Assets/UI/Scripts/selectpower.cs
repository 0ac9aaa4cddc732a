/// <summary>
/// escapeback loads lev while Escape is held and gameonn.gamerun is false; newlevel dims itself to
/// half opacity and loads lev on a press.
/// </summary>
[System.Serializable]
public class escapeback : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// GetKey stays true while held, so the load is requested on every frame of the hold.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape) && !gameonn.gamerun)
		{
			UnityEngine.Application.LoadLevel(this.lev);
		}
	}
}
[System.Serializable]
public class newlevel : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		UnityEngine.Color color = renderer.material.color;
		color.a = 0.5f;
		renderer.material.color = color;
		UnityEngine.Application.LoadLevel(this.lev);
	}
	
	public virtual void OnMouseUp()
	{
		UnityEngine.Color color = renderer.material.color;
		color.a = 1f;
		renderer.material.color = color;
	}
}
