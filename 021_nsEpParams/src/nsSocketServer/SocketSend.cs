using nsCommEventArgs;

namespace nsSocketServer
{
  /// <summary>
  /// Communication Event의 Delegate를 정의한다.
  /// </summary>
  public delegate void TraceEventHandler(object sender, CommEventArgs e);
}
