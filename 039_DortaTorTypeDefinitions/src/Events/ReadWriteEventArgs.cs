/*
 * Carries the data of a read or write request between sender and handlers: parameters, data packs,
 * read results, target packages, an error object and a compile flag. Each constructor first sets
 * every collection to an empty one and the error to a new AdiError. It then replaces only the
 * field its argument covers, so members the chosen constructor does not cover are empty rather
 * than null. The copy constructor makes a separate instance with its own lists.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DortaTor.TypeDefinitions.CodeGenerator;
	using DortaTor.TypeDefinitions.Package;
	using DortaTor.TypeDefinitions.Parameters;

    public sealed class ReadWriteEventArgs
		: EventArgs
	{
		private readonly IReadOnlyCollection<IParameter> readWriteParameters;
		private readonly ICollection<DataResult> readWritePacks;
		private readonly ICollection<DataResult> readResults;
		private readonly AdiError error;
		private readonly string sender = String.Empty;
		private readonly ICollection<TargetPackage> asyncPacks;

		private bool isCompileNeeded;

		/// <summary>
		/// Stores the sender id and the packs collection itself, so later changes to that
		/// collection are seen by both the caller and the handlers.
		/// </summary>
		public ReadWriteEventArgs(string senderUID, ICollection<TargetPackage> packs)
		{
			this.readWriteParameters = new System.Collections.ObjectModel.Collection<IParameter>();
			this.readWritePacks = new System.Collections.ObjectModel.Collection<DataResult>();
			this.readResults = new System.Collections.ObjectModel.Collection<DataResult>();
			this.error = new AdiError();
			this.sender = String.Empty;
			this.asyncPacks = new System.Collections.ObjectModel.Collection<TargetPackage>();

			this.sender = senderUID;
			this.asyncPacks = packs;
		}

		public ReadWriteEventArgs(ICollection<IParameter> readwriteParameters)
		{
			this.readWriteParameters = new System.Collections.ObjectModel.Collection<IParameter>();
			this.readWritePacks = new System.Collections.ObjectModel.Collection<DataResult>();
			this.readResults = new System.Collections.ObjectModel.Collection<DataResult>();
			this.error = new AdiError();
			this.sender = String.Empty;
			this.asyncPacks = new System.Collections.ObjectModel.Collection<TargetPackage>();

			// The as conversion gives null when the argument does not implement
			// IReadOnlyCollection; Collection and List both do, so they pass through as the same
			// instance.
			this.readWriteParameters = readwriteParameters as IReadOnlyCollection<IParameter>;
		}

		public ReadWriteEventArgs(ICollection<DataResult> readwritePacks)
		{
			this.readWriteParameters = new System.Collections.ObjectModel.Collection<IParameter>();
			this.readWritePacks = new System.Collections.ObjectModel.Collection<DataResult>();
			this.readResults = new System.Collections.ObjectModel.Collection<DataResult>();
			this.error = new AdiError();
			this.sender = String.Empty;
			this.asyncPacks = new System.Collections.ObjectModel.Collection<TargetPackage>();

			this.readWritePacks = readwritePacks;
		}

		/// <summary>
		/// Each collection is copied into a new list with ToList, so adding or removing on the copy
		/// leaves args untouched, though the items themselves are shared. Errors are copied into
		/// this instance's own AdiError. A null args throws at the first read.
		/// </summary>
		public ReadWriteEventArgs(ReadWriteEventArgs args)
		{
			this.readWriteParameters = new System.Collections.ObjectModel.Collection<IParameter>();
			this.readWritePacks = new System.Collections.ObjectModel.Collection<DataResult>();
			this.readResults = new System.Collections.ObjectModel.Collection<DataResult>();
			this.error = new AdiError();
			this.sender = String.Empty;
			this.asyncPacks = new System.Collections.ObjectModel.Collection<TargetPackage>();

			this.IsCompileNeeded = args.IsCompileNeeded;
			this.sender = args.SenderUID;
			this.readWriteParameters = args.ReadWriteParameters.ToList();
			this.readWritePacks = args.ReadWritePacks.ToList();
			this.readResults = args.ReadResults.ToList();
			this.asyncPacks = args.AsyncPacks.ToList();
			this.Error.CopyErrors(args.Error);
		}

		public IReadOnlyCollection<IParameter> ReadWriteParameters => this.readWriteParameters;

		public ICollection<DataResult> ReadWritePacks => this.readWritePacks;

		public ICollection<DataResult> ReadResults => this.readResults;

		public bool IsCompileNeeded
		{
			get => this.isCompileNeeded;
			set => this.isCompileNeeded = value;
		}

		public AdiError Error => this.error;

		public string SenderUID => this.sender;

		public ICollection<TargetPackage> AsyncPacks => this.asyncPacks;
	}
}
