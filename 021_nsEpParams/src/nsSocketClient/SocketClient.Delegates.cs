using nsCommEventArgs;

namespace nsSocketClient
{
  /// <summary>
  /// Communication Event의 Delegate를 정의한다.
  /// </summary>
  public delegate void MyCommunicationEventHandler(object sender, CommEventArgs e);
}
