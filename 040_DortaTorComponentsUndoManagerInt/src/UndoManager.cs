namespace DortaTor.Components.UndoManagerInternals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    
    /// <summary>
    /// This is a very general implementation of an UndoManager, intended to work with all types of undo commands.
    /// All error and exeption handling, logging, etc are the responsibility of the Undo/Redo commands.  If
    /// They throw an exception during redo or undo then their state will no longer be synchronized with 
    /// what the application is displaying.
    /// </summary>
    public sealed class UndoManager : IUndoManager
    {
        #region Fields
        private List<ICollection<IUndoCommand>> undo;

        private List<ICollection<IUndoCommand>> redo;

        private readonly IList<UndoViewEntry> undoViewList;
        #endregion

        #region Constructor
        public UndoManager()
        {
            this.undo = new List<ICollection<IUndoCommand>>();
            this.redo = new List<ICollection<IUndoCommand>>();
            this.undoViewList = new List<UndoViewEntry>();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// eventhanders for Undo/Redo list changed event
        /// </summary>
        private EventHandler eventHandlersOfUndoListChanged;     
        #endregion

        public event EventHandler UndoListChanged
        {
            add
            {
                // Handlers are stored in a private delegate so the class can raise the event
                // itself with the null-conditional Invoke.
                this.eventHandlersOfUndoListChanged += value;
            }

            remove
            {
                this.eventHandlersOfUndoListChanged -= value;
            }
        }
        #region Properties
        /// <summary>
        /// gets or sets the size of the undo stack
        /// </summary>
        private uint? undoSize = null;
        public uint? Size
        {
            get
            {
                return this.undoSize;
            }

            set
            {
                this.undoSize = value;
            }
        }

        /// <summary>
        /// gets the entries of the undo list for display, the most recent first
        /// </summary>
        public IList<UndoViewEntry> UndoViewList
        {
            get
            {
                return this.undoViewList;
            }
        }
        #endregion

        #region IUndoManager
        #region Redo
        /// <summary>
        /// This returns a value that indicates whether the current command can redo the last command that was undone. This method also returns true if the current command is being redone and has an additional command to be redone.
        /// </summary>
        public bool CanRedo()
        {
            return this.redo.Count > 0;
        }

        /// <summary>
        /// This clears the redo list.  Clients use this to assure that there is no Redo available.  
        /// </summary>
        public void RedoClear()
        {
            if (this.redo.Count > 0)
            {
                this.redo.Clear();
            }
        }
        #endregion Redo

        #region Undo
        /// <summary>
        /// This returns a value that indicates whether the current command can undo a command.
        /// </summary>
        public bool CanUndo()
        {
            return this.undo.Count > 0;
        }

        /// <summary>
        /// This clears the undo list.  Clients use this to assure that there is no undo available.  
        /// </summary>
        public void UndoClear()
        {
            // The view list is cleared and UndoListChanged is raised only when there was something
            // to clear. RedoClear raises no event because the view shows only the undo side.
            if (this.undo.Count > 0)
            {
                this.undo.Clear();
                this.UndoViewList.Clear();
                this.eventHandlersOfUndoListChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// This runs a number of commands in sequence to provide a single user undo/redo command, behaving like a transaction.
        /// </summary>
        /// <param name="commands">The commands to execute</param>
        /// <returns>The status of the overall command. Errors will indicate the situation under which the user has canceled the command or the reason for the failure. Calling this function clears the Redo action list. It does not clear the Undo action list.</returns>
        public AdiError Execute(ICollection<IUndoCommand> commands)
        {
            AdiError raldarenError;
            ICollection<IUndoCommand> commandsToAdd;
            UndoManager.ScanRecursiveUndoCommands(commands, out raldarenError, out commandsToAdd);

            //// Add the commands if any can be added
            if (commandsToAdd.Count > 0)
            {
                //// If an append to last command is requested rather than add separate new undo entity.
                if (this.undo.Count > 0
                    && (this.undo.Last().Last().isAppendRequired))
                {
                    foreach (IUndoCommand command in commandsToAdd)
                    {
                        this.undo.Last().Add(command);
                    }
                }
                else
                {
                    this.undo.Add(commandsToAdd);
                }

                //// Once something has been undone and then a command is executed then any redo information needs to be cleared
                this.redo.Clear();
            }

            // The undo list and the view list are expected to have the same number of entries.
            // Only groups past the current view count get an entry, so a command appended to an
            // existing group adds no new view entry. For example, with 3 groups and 2 view
            // entries, only undo[2] is added.
            if (this.undo.Count > this.UndoViewList.Count)
            {
                for (int j = this.UndoViewList.Count; j < this.undo.Count; j++)
                {
                    this.AddUndoViewEntry(this.undo[j]);
                }
            }

            return raldarenError;
        }

        /// <summary>
        /// The entry is named after the first command of the group. Its item ids are the distinct
        /// ActionIds in order of first appearance, so ids A, B, A give A, B. Inserting at index 0
        /// keeps the view newest-first, which matches the end of the undo list.
        /// </summary>
        private void AddUndoViewEntry(ICollection<IUndoCommand> val)
        {
            var newUndoEntry = new UndoViewEntry() { ActionName = val.First().Name };
            IList<string> uidList = new List<string>();
            foreach (IUndoCommand cmd in val)
            {
                uidList.Add(cmd.ActionId);
            }

            uidList.Distinct().ToList().ForEach(x => newUndoEntry.ItemsUid.Add(x));
            this.UndoViewList.Insert(0, newUndoEntry);
            this.eventHandlersOfUndoListChanged?.Invoke(this, new EventArgs());
        }
        
        /// <summary>
        /// This runs a command to provide a single user undo/redo command.
        /// </summary>
        /// <param name="command">The command to execute.</param>
        /// <returns>The status of the command. Errors will indicate the situation under which the user has canceled the command or the reason for the failure. Calling this function also clears the Redo action list. It does not clear the Undo action list.</returns>
        public AdiError Execute(IUndoCommand command)
        {
            ICollection<IUndoCommand> dortaTorUndoCommands = new Collection<IUndoCommand>() { command };
            return this.Execute(dortaTorUndoCommands);
        }

        public AdiError ExecuteAndAppendToLast(IUndoCommand command)
        {
            var raldarenError = new AdiError();
            // If the command fails, nothing is recorded and the redo list is kept.
            if (command.Execute().Errors.Count == 0)
            {
                if (this.undo.Count > 0)
                {
                    //// Important to addrange and not inseret so next undo performs last modified command first, thus current state of the cells while preforming next undo.
                    this.undo.Last().Add(command);
                }
                else
                {
                    this.undo.Add(new Collection<IUndoCommand>() { command });
                }

                //// Once something has been undone and then a command is executed then any redo information needs to be cleared
                this.redo.Clear();
            }

            if (this.undo.Count > this.UndoViewList.Count)
            {
                for (int j = this.UndoViewList.Count; j < this.undo.Count; j++)
                {
                    this.AddUndoViewEntry(this.undo[j]);
                }
            }

            return raldarenError;
        }

        public AdiError ExecuteAndInsertToLast(IUndoCommand command)
        {
            var raldarenError = new AdiError();
            if (command.Execute().Errors.Count == 0)
            {
                if (this.undo.Count > 0)
                {
                    (this.undo.Last() as Collection<IUndoCommand>).Insert(0, command);
                }
                else
                {
                    this.undo.Add(new Collection<IUndoCommand>() { command });
                }

                //// Once something has been undone and then a command is executed then any redo information needs to be cleared
                this.redo.Clear();
            }

            if (this.undo.Count > this.UndoViewList.Count)
            {
                for (int j = this.UndoViewList.Count; j < this.undo.Count; j++)
                {
                    this.AddUndoViewEntry(this.undo[j]);
                }
            }

            return raldarenError;
        }

        /// <summary>
        /// This function returns the unique identifer of the undo command at end of the stack.  This is useful when comparing one stack of commands with another.
        /// </summary>
        /// <returns>Returns the unique identifer of the undo command at the end of the stack.</returns>
        public string GetUndoCommandUid()
        {
            if (this.undo.Count > 0)
            {
                // The undo side reports the first command of the newest group, and the redo side
                // reports the last command of the newest redo group. An empty string means the
                // list is empty.
                return this.undo.Last().First().Uid;
            }

            return string.Empty;
        }

        /// <summary>
        /// This function returns the unique identifer of the redo command at end of the stack.  This is useful when comparing one stack of commands with another.
        /// </summary>
        /// <returns>Returns the unique identifer of the redo command at the end of the stack.</returns>
        public string GetRedoCommandUid()
        {
            if (this.redo.Count > 0)
            {
                return this.redo.Last().Last().Uid;
            }

            return string.Empty;
        }

        /// <summary>
        /// This executes the undo command
        /// </summary>
        /// <returns>The status of the command.</returns> 
        public AdiError Undo()
        {
            var raldarenError = new AdiError();

            // Callers must check CanUndo first, because Last() throws InvalidOperationException
            // when the undo list is empty.
            ICollection<IUndoCommand> commands = this.undo.Last();
            // The commands of a group are undone in reverse order, newest first. A group holding
            // A, B, C is undone as C, B, A, so each command sees the state the later ones left
            // behind.
            foreach (IUndoCommand command in commands.Reverse())
            {
                AdiError currentError = command.Undo();
                // A failure stops the loop unless the failing command is named ExecuteEvenIfError.
                // A failure from such a command is ignored, and the commands after it in the loop
                // still run.
                if (currentError.Errors.Count != 0 
                    && command.Name != UndoResource.Misc.ExecuteEvenIfError)  
                {
                    foreach (KeyValuePair<string, string> entry in currentError.Errors)
                    {
                        raldarenError.AddError(entry.Key, entry.Value);
                    }

                    break;
                }
            }

            // On success the whole group moves to the end of the redo list, and the newest view
            // entry, at index 0, is dropped so the view stays in step with the undo list.
            if (raldarenError.Errors.Count == 0)
            {
                this.undo.Remove(commands);
                this.redo.Add(commands);
                this.UndoViewList.Remove(this.UndoViewList.First());
                this.eventHandlersOfUndoListChanged?.Invoke(this, new EventArgs());
            }
            else
            {
                // A partial undo leaves the application out of step with both lists, so both are
                // cleared rather than kept.
                this.RecoverFromWrongUndoRedoErrorCondition();
            }

            return raldarenError;
        }

        /// <summary>
        /// This function executes the commands and, when none of them fails, returns all of them as the list to be added.
        /// </summary>
        /// <param name="commands">A list of commands to be executed</param>
        /// <param name="raldarenError">A return type to indicate if the command configuration has succeeded.</param>
        /// <param name="commandsToAdd">The list of commands to be added, empty when an error occurred. </param>
        private static void ScanRecursiveUndoCommands(ICollection<IUndoCommand> commands, out AdiError raldarenError, out ICollection<IUndoCommand> commandsToAdd)
        {
            raldarenError = new AdiError();
            commandsToAdd = new Collection<IUndoCommand>();
            var undoCommandsExecute = new Collection<IUndoCommand>();

            //// Execute all commands
            foreach (IUndoCommand command in commands)
            {
                // Commands run in the given order and stop at the first one that reports errors.
                // In that case commandsToAdd stays empty, so none of the group is recorded.
                AdiError currentError = command.Execute();
                if (currentError.Errors.Count > 0)
                {
                    foreach (KeyValuePair<string, string> entry in currentError.Errors)
                    {
                        raldarenError.AddError(entry.Key, entry.Value);
                    }

                    break;
                }
            }

            //// If no execution errors were encountered the commands are returned to be added
            if (raldarenError.Errors.Count == 0)
            {
                // The result is a new collection, so later appends to the recorded group do not
                // change the caller's collection.
                commands.ToList().ForEach(t => undoCommandsExecute.Add(t));
                commandsToAdd = new Collection<IUndoCommand>(undoCommandsExecute.ToList());
            }
        }

        /// <summary>
        /// This recaptures the situation where an undo caused an error.  When this happens we want to clear the undo and redo queues
        /// rather than leaving the UndoManager in an indeterminent state.
        /// </summary>
        private void RecoverFromWrongUndoRedoErrorCondition()
        {
            this.UndoClear();
            this.RedoClear();
        }
        
        /// <summary>
        /// TThis executes the redo command
        /// </summary>
        /// <returns>The status of the command.</returns>
        public AdiError Redo()
        {
            var raldarenError = new AdiError();

            // Callers must check CanRedo first, because Last() throws on an empty redo list.
            ICollection<IUndoCommand> commands = this.redo.Last();

            // some commands do not totally undo their tasks and therefore those commands need to be rexecuted last/first
            if (commands.Any(t => t.Name == UndoResource.Misc.MoveUp || t.Name == UndoResource.Misc.MoveDown)
                && commands.Any(t => t.Name == UndoResource.Misc.ExecuteEvenIfError))
            {
                //// Redo reverses the order of the undo commands
                foreach (IUndoCommand command in commands.Reverse())
                {
                    AdiError currentError = command.Execute();
                    // A null Errors collection counts as success here. Undo and Execute read
                    // Errors.Count without this check.
                    if (currentError.Errors != null)
                    {
                        if (currentError.Errors.Count != 0 
                            && command.Name != UndoResource.Misc.ExecuteEvenIfError)                            
                        {
                            foreach (KeyValuePair<string, string> entry in currentError.Errors)
                            {
                                raldarenError.AddError(entry.Key, entry.Value);
                            }

                            break;
                        }
                    }
                }
            }
            else
            {
                foreach (IUndoCommand command in commands)
                {
                    AdiError currentError = command.Execute();
                    if (currentError.Errors != null)
                    {
                        if (currentError.Errors.Count != 0
                            && command.Name != UndoResource.Misc.ExecuteEvenIfError)                        
                        {
                            foreach (KeyValuePair<string, string> entry in currentError.Errors)
                            {
                                raldarenError.AddError(entry.Key, entry.Value);
                            }

                            break;
                        }
                    }
                }
            }

            // On success the group goes back to the end of the undo list. AddUndoViewEntry inserts
            // its view entry at index 0 and raises UndoListChanged.
            if (raldarenError.Errors.Count == 0)
            {
                this.redo.Remove(commands);
                this.undo.Add(commands);
                this.AddUndoViewEntry(commands);
            }
            else
            {
                this.RecoverFromWrongUndoRedoErrorCondition();
            }

            return raldarenError;
        }
        #endregion Undo
        #endregion
    }
}
