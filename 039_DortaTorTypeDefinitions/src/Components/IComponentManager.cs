namespace DortaTor.TypeDefinitions.Components
{
    using System;

    /// <summary>
    /// Base implementation for instantiation of single units. These units can formulate to become singleton or non singleton instances
    /// which can be instantiated and utilized at a burst. Limiting the need for contracts to be in file base scope only. manager can
    /// switch support for any versions of components
    /// </summary>
    public interface IComponentManager : IBaseComponent
    {
        /// <summary>
        /// Register the specified instance of component to be utilized at a global scope.
        /// </summary>
        /// <typeparam name="T">derived type importing instance.</typeparam>
        /// <param name="instance">object however be an instance of  base class .</param>
        void Register<T>(T instance);

        /// <summary>
        /// Register the specified interface type.
        /// </summary>
        /// <param name="interfaceType">The object type.</param>
        /// <param name="instance">derived type importing instance.</param>
        void Register(Type interfaceType, object instance);

        /// <summary>
        /// Register instance of specified type.
        /// </summary>
        /// <typeparam name="T">type of component.</typeparam>
        /// <param name="componentType">The component type.</param>
        /// <param name="singleton">if set to <c>true</c> [singleton].</param>
        void Register<T>(Type componentType, bool singleton);

        /// <summary>
        /// Register instance of specified type.
        /// </summary>
        /// <param name="interfaceType">The interface type.</param>
        /// <param name="componentType">The component type.</param>
        /// <param name="singleton">if set to <c>true</c> [singleton].</param>
        void Register(Type interfaceType, Type componentType, bool singleton);

        /// <summary>
        ///Returns the interfaceType typed instance. This component must be registered at any point prior to execution .
        /// </summary>
        /// <typeparam name="T">type of component to create.</typeparam>
        /// <returns>Instance of component.</returns>
        T Create<T>();

        /// <summary>
        /// Returns the Base type typed instance. This component must be registered at any point prior to execution .
        /// </summary>
        /// <param name="interfaceType">type of component to create.</param>
        /// <returns>Instance of component.</returns>
        object Create(Type interfaceType);
    }
}
