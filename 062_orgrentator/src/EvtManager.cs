using System;
using System.Diagnostics.CodeAnalysis;
namespace org.rentator {
  public class MyArgs : EventArgs{
    public string msg;
    public MyArgs(string msg) => this.msg = msg;
  }
  public delegate void Handler(object s, MyArgs e);
  public class Manager{
    private Handler changed;
    public event Handler OnChanged{
      // Add and remove share one lock, so concurrent subscriptions are not lost.
      add{lock(this) changed += value; }
      remove{lock(this) changed -= value;}
    }
    public void Check(string msg){
      // Null means no subscribers, so nothing is raised; the copy cannot turn null after the check.
      Handler handler = changed;
      if(handler != null)
        handler(this, new MyArgs(msg));
    }
  }
}
