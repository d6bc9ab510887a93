/// <summary>
/// Only Begin must be overridden; the other hooks default to doing nothing.
/// </summary>
public abstract class Phase
{
	// 페이즈로 넘어왔을 때 실행될 함수입니다.
	public abstract void Begin();

	// 페이즈에서 벗어날 때 실행될 함수입니다.
	public virtual void End()
	{}
	// 페이즈가 실행중일 때 실행될 함수입니다.
	public virtual void Update()
	{}
	// Back 버튼이 눌렸을 때 실행될 함수입니다.
	public virtual void OnBackButton()
	{}
}
