using System;
using DortaTor.Components.ComponentManagerInternals;
using DortaTor.TypeDefinitions.Components;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// The ComponentManager registers the components it finds in the installed extension folder
    /// (CommonApplicationData/Components.Extensions.Directory/VersionPrefix1.0/.ext).
    /// </summary>
    [Collection("SdkSession")]
    public class ComponentManagerTests
    {
        [Theory]
        [InlineData(typeof(ISsAppCfgManager), "SsAppCfgManager")]
        [InlineData(typeof(IPluginManager), "PluginManager")]
        [InlineData(typeof(ILicenseManager), "LicenseManager")]
        [InlineData(typeof(IUndoManager), "UndoManager")]
        [InlineData(typeof(INetworkManager), "NetworkManager")]
        [InlineData(typeof(ITargetCommunicator), "TargetCommunicator")]
        [InlineData(typeof(ICodeGenerator), "CodeGenerator")]
        [InlineData(typeof(ISsexpManager), "SsexpManager")]
        [InlineData(typeof(ISsManager), "SsManager")]
        [InlineData(typeof(ISsprjManager), "SsprjManager")]
        [InlineData(typeof(IToolMigrator), "ToolMigrator")]
        [InlineData(typeof(IMatlabManager), "MatlabManagerDummy")]
        public void InstalledComponentResolvesToItsClass(Type interfaceType, string className)
        {
            // The class comes from the installed extension folder, so these cases need that
            // installation on the machine running them.
            object component = ComponentManager.Instance.Create(interfaceType);
            Assert.Equal(className, component.GetType().Name);
        }

        [Fact]
        public void SingletonsAreSharedAndUndoManagerIsNot()
        {
            // Two Create calls return one shared plug-in manager but two separate undo managers.
            Assert.Same(ComponentManager.Instance.Create<IPluginManager>(), ComponentManager.Instance.Create<IPluginManager>());
            Assert.NotSame(ComponentManager.Instance.Create<IUndoManager>(), ComponentManager.Instance.Create<IUndoManager>());
        }
    }
}
