namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Data;

    /// <summary>
    /// Command pattern that defines action to execute
    /// </summary>
    public interface IUndoCommand
    {
        /// <summary>
        /// Defines the actions that should be executed.
        /// </summary>
        /// <returns>invoked status <see cref="AdiError"/></returns>
        AdiError Execute();

        /// <summary>
        /// Undoes the previous action.
        /// </summary>
        /// <returns>invoked status <see cref="AdiError"/></returns>
        AdiError Undo();

        /// <summary>
        /// Gets or sets the command sender uid.
        /// </summary>
        string Uid { get; set; }

        /// <summary>
        ///  a flag indicating to whether append with last command or not.
        /// </summary>
        bool isAppendRequired { get; set; }

        /// <summary>
        /// Gets the Name of the item, eg. in button tooltip.
        /// </summary>
        /// <value>The short name</value>
        string Name { get; }

        /// <summary>
        /// A string identifying which type of Undo/Redo action this is
        /// E.g. Add Biquad, Add Divide, Delete Biquad, etc.
        /// </summary>
        string ActionId { get; }
    }

    /// <summary>
    /// Undo Manager Contract
    /// </summary>
    public interface IUndoManager : IBaseComponent
    {
        /// <summary>
        /// Gets or sets the maximum size by default 1000.
        /// </summary>
        /// <value>
        /// The size.
        /// </value>
        uint? Size { get; set; }

        /// <summary>
        /// Executes the specified commands.
        /// </summary>
        /// <param name="commands">The commands.</param>
        /// <returns>Operation error</returns>
        AdiError Execute(ICollection<IUndoCommand> commands);

        /// <summary>
        /// Executes the specified command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>Operation error</returns>
        AdiError Execute(IUndoCommand command);

        /// <summary>
        /// Executes the specified IUndo command. and appends the action to last command
        /// </summary>
        /// <param name="command">IUndo Command type</param>
        /// <returns>Operation error</returns>
        AdiError ExecuteAndAppendToLast(IUndoCommand command);

        /// <summary>
        /// Executes the specified IUndo command. and Inserts the action to last command
        /// </summary>
        /// <param name="command">IUndo Command type</param>
        /// <returns>Operation error</returns>
        AdiError ExecuteAndInsertToLast(IUndoCommand command);

        /// <summary>
        /// Gives indication that some action can be undone.
        /// </summary>
        /// <returns>True to proceed undo action</returns>
        bool CanUndo();

        /// <summary>
        /// Undo last command from the stack.
        /// </summary>
        /// <returns>invoked status <see cref="AdiError"/></returns>
        AdiError Undo();

        /// <summary>
        /// Gives indication that some action can be redone.
        /// </summary>
        /// <returns>True to proceed redo action</returns>
        bool CanRedo();

        /// <summary>
        /// Redo last set of undo operation
        /// </summary>
        /// <returns>invoked status <see cref="AdiError"/></returns>
        AdiError Redo();

        /// <summary>
        /// Removes all the commands from undo stack.
        /// </summary>
        void UndoClear();

        /// <summary>
        /// Removes all the redo commands from redo stack. i.e. Last undone items
        /// </summary>
        void RedoClear();

        /// <summary>
        /// Intimates the object about its uid being an entry for undo.
        /// </summary>
        /// <returns>
        /// the uid
        /// </returns>
        string GetUndoCommandUid();

        /// <summary>
        /// Intimates the object about its uid being an entry for redo.
        /// </summary>
        /// <returns>
        /// the uid
        /// </returns>
        string GetRedoCommandUid();

        /// <summary>
        /// Retrieves the current list of undo items i.e. the actions performed so far.
        /// </summary>
        IList<UndoViewEntry> UndoViewList { get; }

        /// <summary>
        /// Gets triggered when the list of undo items change.
        /// </summary>
        event EventHandler UndoListChanged;
    }
}
