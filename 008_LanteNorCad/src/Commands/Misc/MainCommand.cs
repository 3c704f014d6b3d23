/*
 * Builds the root command, named "Main" with the prompt "COMMAND", whose sub-command list holds
 * the creation, general, selection, edition, view and layer commands created in the constructor
 * and handed to Add. The two RemoveCommand overloads take one entry back out, matched either by
 * exact runtime type or by name.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Commands.Misc;
using LanteNor.Cad.Commands.Creation;
using LanteNor.Cad.Commands.Edition;
using LanteNor.Cad.Commands.View;
using LanteNor.Cad.Commands.Layers;

namespace LanteNor.Cad.Commands.Misc
{
	/// <summary>
	/// MainCommand
	/// </summary>
	public class MainCommand : Command
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MainCommand"/> class.
		/// </summary>
		/// <param name="cmdI">The CMD I.</param>
		public MainCommand(CommandInterface cmdI)
		{
			_name = "Main";
			_prompt = "COMMAND";
			// Capacity 37 matches the Add calls below: 9 creation, 9 general, 1 selection, 11
			// edition, 3 view and 4 layer commands.
			_subCommandList = new List<Command>(37);
			_historyInput = new List<object>();

			#region Creation
			//Creation
			Add(new CircleCommand());
			Add(new ArcCommand());
			Add(new PolylineCommand());
			Add(new TextCommand());
			Add(new DimensionCommand());
			Add(new PolygonCommand());
			Add(new RectangleCommand());
			Add(new LineCommand());
			Add(new FreeHandCommand());
			#endregion

			#region General
			//General
			Add(new OpenCommand());
			Add(new SaveCommand());
			Add(new HelpCommand());
			Add(new OrthoCommand());
			Add(new ScriptCommand());

			Add(new UndoCommand());
			Add(new RedoCommand());

			Add(new OSnapCommand());
			Add(new GridCommand());
			#endregion

			#region Selection
			//Selection
			Add(new SelectCommand());
			#endregion

			#region Edition
			//Edition
			Add(new EraseCommand());
			Add(new ClearCommand());
			Add(new CopyCommand());
			Add(new RotateCommand());
			Add(new GroupCommand());
			Add(new ExplodeCommand());
			Add(new ExtendCommand());
			Add(new OffsetCommand());
			Add(new TrimCommand());
			Add(new MoveCommand());
			Add(new ScaleCommand());
			#endregion

			#region View
			//View
			Add(new ZoomCommand());
			Add(new PanCommand());
			Add(new RegenCommand());
			#endregion

			#region Layers
			//Layers
			Add(new  AddLayerCommand());
			Add(new  CurrentLayerCommand());
			Add(new  FreezeLayerCommand());
			Add(new  ChangeLayerCommand());
			#endregion
		}

		/// <summary>
		/// Removes the command.
		/// </summary>
		/// <param name="commandType">Type of the command.</param>
		public void RemoveCommand(Type commandType)
		{
			foreach (Command cmd in this._subCommandList)
			{
				// Compares exact types, so an instance of a subclass of commandType is not
				// removed.
				if (cmd.GetType() == commandType)
				{
					// Returning right after Remove leaves the foreach before its enumerator is
					// advanced over the changed list, so only the first match is removed.
					this._subCommandList.Remove(cmd);
					return;
				}
			}
		}

		/// <summary>
		/// Removes the command.
		/// </summary>
		/// <param name="commandName">Name of the command.</param>
		public void RemoveCommand(string commandName)
		{
			foreach (Command cmd in this._subCommandList)
			{
				// Plain string equality is case-sensitive, so a command whose Name differs only in
				// case stays in the list.
				if (cmd.Name == commandName)
				{
					this._subCommandList.Remove(cmd);
					return;
				}
			}
		}
	}
}
