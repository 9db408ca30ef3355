/*
 * Checks by reflection that the assembly's COM declarations agree with one another. The first test
 * requires each imported class method to carry the same DispId as the interface member it
 * implements. The second requires each coclass interface to share its default interface's Guid and
 * to name a class that implements it, with a one-to-one match between imported classes and coclass
 * interfaces.
 */
namespace ScanToolsPlusLink.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class InteropDeclarationTests
    {
        private static readonly Type[] Types = typeof(ScanningManager).Assembly.GetTypes();

        [Fact]
        public void CoClassMethodsCarryTheDispIdsOfTheInterfaceMembersTheyImplement()
        {
            // Imported classes are the coclasses; only imported interfaces are checked against
            // them.
            foreach (Type coClass in Types.Where(t => t.IsClass && t.IsImport))
            {
                foreach (Type implemented in coClass.GetInterfaces().Where(i => i.IsImport))
                {
                    InterfaceMapping map = coClass.GetInterfaceMap(implemented);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        DispIdAttribute expected = map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>();
                        // Members without a DispId on the interface impose no requirement.
                        if (expected == null)
                            continue;
                        DispIdAttribute actual = map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>();
                        Assert.True(actual != null && actual.Value == expected.Value,
                            coClass.Name + "." + map.TargetMethods[i].Name + " lacks DispId " + expected.Value + " of " + implemented.Name);
                    }
                }
            }
        }

        [Fact]
        public void EachCoClassInterfaceHasItsDefaultInterfaceGuidAndACoClassThatImplementsIt()
        {
            Type[] coClassInterfaces = Types.Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute), false)).ToArray();
            foreach (Type coClassInterface in coClassInterfaces)
            {
                // Case-insensitive match: omrBuffer pairs with IOmrBuffer, and for ScanningManager
                // the event interface is excluded because its name does not match.
                Type defaultInterface = coClassInterface.GetInterfaces()
                    .Single(i => string.Equals(i.Name, "I" + coClassInterface.Name, StringComparison.OrdinalIgnoreCase));
                Assert.True(coClassInterface.IsImport, coClassInterface.Name);
                Assert.Equal(defaultInterface.GUID, coClassInterface.GUID);

                Type coClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
                // For example, Clip must name ClipClass.
                Assert.Equal(coClassInterface.Name + "Class", coClass.Name);
                Assert.True(coClassInterface.IsAssignableFrom(coClass), coClass.Name + " does not implement " + coClassInterface.Name);
            }

            // Every coclass of the server can be created through its own coclass interface.
            Assert.Equal(
                Types.Where(t => t.IsClass && t.IsImport).Select(t => t.Name).OrderBy(n => n),
                coClassInterfaces.Select(t => t.GetCustomAttribute<CoClassAttribute>().CoClass.Name).OrderBy(n => n));
        }
    }
}
