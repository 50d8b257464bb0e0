using nsEpParams;

namespace nsIFormInterface
{
  /// <summary> 
  /// 화면Interface를 정의한다.
  /// </summary> 
  public interface IFormInterface
  {
    /// <summary> 
    /// MainForm에 사용되는 파라미터를 셋팅 하는 함수이다.
    /// </summary> 
    void cmSetParameters(Params prms, object obj);

    /// <summary> 
    /// 화면 호출자의 참조를 셋팅
    /// </summary> 
    void cmSetCalledParentForm(IFormInterface ctrl);

    /// <summary> 
    /// 화면명을 반환한다.
    /// </summary> 
    string cmGetTitle();

    /// <summary> 
    /// 모달창을 띄운다.
    /// </summary> 
    void cmShowDialog();

    /// <summary> 
    /// Show창을 띄운다.
    /// </summary> 
    void cmShow();

    /// <summary> 
    /// 화면을 닫을 경우 Dispose 하여 Memory에서 없앤다.
    /// </summary> 
    void cmDispose();
  } 
} 
