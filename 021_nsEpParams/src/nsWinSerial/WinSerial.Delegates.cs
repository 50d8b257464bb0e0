using System;

namespace nsWinSerial
{
  /// <summary>
  /// Comm. Event의 Delegate를 정의한다.
  /// </summary>
  public delegate void MyCommEventHandler(object sender, nsCommEventArgs.CommEventArgs e);

  /// <summary>
  /// Watch Event의 Delegate를 정의한다.
  /// </summary>
  public delegate void MyWatchEventHandler(object sender, EventArgs e);
}
