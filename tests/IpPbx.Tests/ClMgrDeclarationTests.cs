/*
 * Reflects over every type in the assembly of ClientLineMgrClass and checks its COM interop
 * declarations. Each interface marked with CoClassAttribute must name an imported class that
 * implements it. Each interface marked with ComEventInterfaceAttribute must name an event provider
 * that implements it, and a source interface that a type named after it plus "_SinkHelper"
 * implements.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using IpPbxClMgr;

namespace IpPbx.Tests
{
    public class ClMgrDeclarationTests
    {
        private static readonly Type[] s_Types = typeof(ClientLineMgrClass).Assembly.GetTypes();

        [Fact]
        public void CoClassInterfacesAndEventInterfacesNameTypesThatImplementThem()
        {
            Type[] coClassInterfaces = s_Types.Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute))).ToArray();
            Type[] eventInterfaces = s_Types.Where(t => t.IsInterface && t.IsDefined(typeof(ComEventInterfaceAttribute))).ToArray();

            // Fixed counts make a filter that matches nothing fail, instead of passing with an
            // empty loop.
            Assert.Equal(13, coClassInterfaces.Length);
            Assert.Equal(6, eventInterfaces.Length);
            foreach (Type itf in coClassInterfaces)
            {
                Type coClass = itf.GetCustomAttribute<CoClassAttribute>().CoClass;
                Assert.True(coClass.IsImport && itf.IsAssignableFrom(coClass), itf.Name + " -> " + coClass.Name);
            }
            foreach (Type itf in eventInterfaces)
            {
                ComEventInterfaceAttribute attribute = itf.GetCustomAttribute<ComEventInterfaceAttribute>();
                Assert.True(itf.IsAssignableFrom(attribute.EventProvider), itf.Name + " -> " + attribute.EventProvider.Name);
                Assert.Contains(attribute.SourceInterface, s_Types.Where(t => t.Name == attribute.SourceInterface.Name + "_SinkHelper").SelectMany(t => t.GetInterfaces()));
            }
        }
    }
}
