/*
 * Reflects over the interop assembly that defines ICanvas and takes its imported classes,
 * expecting seven of them. For each interface of that same assembly that a class implements, the
 * interface map pairs every interface method with the class method behind it. The test then
 * requires both methods to carry the same DispId. Where neither method has the attribute, both
 * sides give null and so count as equal.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DDActiveReports;
using Xunit;

public class DispIdTests
{
    [Fact]
    public void EachCoclassMemberHasTheDispIdOfTheInterfaceMemberItImplements()
    {
        var library = typeof(ICanvas).Assembly;
        var classes = library.GetTypes().Where(t => t.IsClass && t.IsImport).ToList();
        Assert.Equal(7, classes.Count);
        foreach (var type in classes)
            foreach (var face in type.GetInterfaces().Where(i => i.Assembly == library))
            {
                var map = type.GetInterfaceMap(face);
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    Assert.True(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value == map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value,
                        $"{type.Name}.{map.TargetMethods[i].Name} against {face.Name}");
            }
    }
}
