namespace DortaTor.TypeDefinitions.Components
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Package;

    /// <summary>
    /// Common contract to all the target communication providers.
    /// </summary>
    public interface ITargetCommProvider
    {
        /// <summary>
        /// Determines whether [is device connected].
        /// </summary>
        /// <returns>if device is connected.</returns>
        bool IsDeviceConnected();

        /// <summary>
        /// Sends the specified data results.
        /// </summary>
        /// <param name="results">The data results.</param>
        /// <returns>status of send operation.</returns>
        AdiError Send(ICollection<DataResult> results);

        /// <summary>
        /// Sends the specified compile results.
        /// </summary>
        /// <param name="compileResult">The compile result.</param>
        /// <returns>status of send operation.</returns>
        AdiError Send(ICollection<ICompileResult> compileResult);

        /// <summary>
        /// Sends the specified packages.
        /// </summary>
        /// <param name="packages">The packages.</param>
        /// <returns>status of send operation.</returns>
        AdiError Send(ICollection<TargetPackage> packages);

        /// <summary>
        /// Receives the specified read request.
        /// </summary>
        /// <param name="readRequest">The read request.</param>
        /// <returns>status of receive operation.</returns>
        ICollection<TargetPackage> Receive(ICollection<DataResult> readRequest);

        /// <summary>
        /// Receives the specified packages.
        /// </summary>
        /// <param name="packages">The packages.</param>
        /// <returns>status of receive operation.</returns>
        ICollection<TargetPackage> Receive(ICollection<TargetPackage> packages);

        /// <summary>
        /// Makes a raw read operation bypassing platform touch points
        /// and directly sends the request to the IChannelPlugin
        /// </summary>
        /// <param name="package">The packages.</param>
        /// <returns>Target package</returns>
        TargetPackage RawRead(TargetPackage package);
    }

    /// <summary>
    /// Component responsible for checking the communication and sending data being communicated.
    /// </summary>
    public interface ITargetCommunicator : IBaseComponent, ITargetCommProvider
    {
        /// <summary>
        /// Connects the specified diagram.
        /// </summary>
        /// <param name="diagram">root diagram object.</param>
        /// <param name="compileResult">The compile result.</param>
        /// <returns>
        /// Success Status of operation.
        /// </returns>
        AdiError Connect(IBaseShapeModel diagram, ICollection<ICompileResult> compileResult);

        /// <summary>
        /// Disconnects the device.
        /// </summary>
        /// <returns>Succes status of the operation.</returns>
        AdiError Disconnect();
    }
}
