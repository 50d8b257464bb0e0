namespace BranoVia
{
    /// <summary>
    /// 화면에서 쓰는 버튼입니다. 모양과 동작은 TButton2 그대로입니다.
    /// </summary>
    public class TButton : TButton2
    {
    }
}
