/*
 * Keeps an ordered list of shapes being built, whose last entry is the current shape, and raises
 * Modified after each change while event sending is on. Add inserts new shapes just before the
 * current one so it stays last, Set replaces the current one, and Clear, Remove and RemoveAt
 * shrink the list. Readers use the indexer, Count, the Shapes enumeration or CurrentShape.
 */
using System;
using System.Collections.Generic;

using LanteNor.Cad.Display;
namespace LanteNor.Cad.Shapes
{
    /// <summary>
    /// List of the shapes under construction; the last one is the current shape.
    /// </summary>
    public class ConstructionShapes
    {
        internal ConstructionShapes()
        {
        }

        ~ConstructionShapes()
        {
        }

        #region Properties and indexer
        /// <summary>
        /// Gives access to the shape at the given index
        /// </summary>
        public Shape this[int index]
        {
            get { return _shapeList[index]; }
        }


        public int Count
        {
            get { return this._shapeList.Count; }
        }

        /// <summary>
        /// Enumerates lazily: the list is read as the caller iterates, not copied.
        /// </summary>
        public IEnumerable<Shape> Shapes
        {
            get
            {
                foreach (Shape s in _shapeList)
                {
                    yield return s;
                }
            }
        }
        /// <summary>
        /// Setting false silences Modified for every later change until it is set true again;
        /// changes made meanwhile are not reported afterwards.
        /// </summary>
        public bool SendingEvent
        {
            get { return _sendingEvent; }
            set { _sendingEvent = value; }
        }
        #endregion

        #region Methodes
        public void RemoveAt(int index)
        {
            _shapeList.RemoveAt(index);
            // Raises ShapeRemoved on every call that returns.
            OnModified(new ConstructionShapeEventArgs(ConstructionShapeEventArgs.ConstructionAction.ShapeRemoved));
        }

        public void Add(Shape sh)
        {
            // The first shape becomes the current one; later shapes go in front of it. From [A,
            // B], Add(C) gives [A, C, B] and B stays current.
            if (_shapeList.Count == 0)
            {
                _shapeList.Add(sh);
            }
            else
            {
                int lastIndex = _shapeList.Count - 1;
                _shapeList.Insert(lastIndex, sh);
            }
            OnModified(new ConstructionShapeEventArgs(ConstructionShapeEventArgs.ConstructionAction.ShapeAdded));
        }

        public void Clear()
        {
            _shapeList.Clear();
            OnModified(new ConstructionShapeEventArgs(ConstructionShapeEventArgs.ConstructionAction.ClearList));
        }
        /// <summary>
        /// Raises ShapeRemoved only when the shape was found.
        /// </summary>
        public bool Remove(Shape sh)
        {
            bool ret =_shapeList.Remove(sh);
            if (ret)
                OnModified(new ConstructionShapeEventArgs(ConstructionShapeEventArgs.ConstructionAction.ShapeRemoved));
            return ret;
        }

        public Shape CurrentShape
        {
            get
            {
                // Null when the list is empty.
                if (_shapeList.Count > 0)
                    return _shapeList[_shapeList.Count - 1];
                else return null;
            }
        }

        /// <summary>
        /// Replaces the current shape, or adds it when the list is empty
        /// </summary>
        /// <param name="sh"></param>
        public void Set(Shape sh)
        {
            // Unlike Add, this changes which shape is current.
            if (_shapeList.Count == 0)
            {
                _shapeList.Add(sh);
            }
            else
            {
                int lastIndex = _shapeList.Count - 1;
                _shapeList[lastIndex] = sh;
            }
            OnModified(new ConstructionShapeEventArgs(ConstructionShapeEventArgs.ConstructionAction.CurrentShapeChanged));
        }
        #endregion

        #region Events
        public event EventHandler<ConstructionShapeEventArgs>  Modified;

        /// <summary>
        /// Nothing is raised while _sendingEvent is false or no handler is attached.
        /// </summary>
        private void OnModified(ConstructionShapeEventArgs e)
        {
            if (_sendingEvent && Modified != null)
                this.Modified(this, e);
        }
        #endregion

        #region Fields

        private ShapeList _shapeList = new ShapeList();

        /// <summary>
        /// If true, all the Modified events will by causht by the handlers of the Modified events
        /// </summary>
        private bool _sendingEvent = true;
        #endregion
    }

    
}
