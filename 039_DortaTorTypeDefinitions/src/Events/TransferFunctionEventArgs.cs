/*
 * Carries a module id to handlers of a transfer-function request, together with a pin list and an
 * error object that start empty and can be filled in.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;
	using System.Collections.Generic;

	using TypeDefinitions.Plugins;

    public sealed class TransferFunctionEventArgs : EventArgs
	{
		private readonly string moduleId;
		private readonly ICollection<PinDefinition> pins;
		private readonly AdiError error;

		public string ModuleId => this.moduleId;

		public ICollection<PinDefinition> Pins => this.pins;

		public AdiError Error => this.error;

		public TransferFunctionEventArgs(string moduleId)
		{
			this.pins = new System.Collections.ObjectModel.Collection<PinDefinition>();
			this.error = new AdiError();

			this.moduleId = moduleId;
		}
	}
}
