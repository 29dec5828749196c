using System;

namespace BradeZo.IO.Ports
{
  /// <summary>
  /// One way of driving a port that a plug-in offers: its id, passed back to CreateNew, and the name
  /// shown to the user.
  /// </summary>
  public sealed class Strategy
  {
    public Strategy(Guid id, String name)
    {
      Id = id;
      Name = name;
    }

    public Guid Id { get; private set; }
    public String Name { get; private set; }
  }
}
