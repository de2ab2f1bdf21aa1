/*
 * Checks that MyObject raises PropertyChanged for MyProperty only when an assigned nullable value
 * differs from the previous one.
 */
using System.Collections.Generic;
using SilverlightApplication1;
using Xunit;

public class MyObjectTests
{
    [Fact]
    public void MyPropertyRaisesOnlyWhenItChanges()
    {
        var names = new List<string>();
        var o = new MyObject();
        o.PropertyChanged += (s, e) => names.Add(e.PropertyName);
        // Seven assignments hold four changes (true, false, null, true); each repeat must raise
        // nothing.
        foreach (var v in new bool?[] { true, true, false, false, null, null, true })
        {
            o.MyProperty = v;
        }
        Assert.Equal(new[] { "MyProperty", "MyProperty", "MyProperty", "MyProperty" }, names);
    }
}
