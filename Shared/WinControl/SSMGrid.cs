// WinControl 라이브러리 대체(stand-in): SSMGrid 는 C1FlexGrid 그리드 그 자체다
// (호출부는 C1 의 멤버만 쓰고 C1FlexGridBase 로 캐스팅한다).
namespace WinControl
{
    public class SSMGrid : CALDAVIOGrid
    {
    }
}
