/*
 * Provides a generic grid container that exposes its head node, plus the node type it is built
 * from. Each node holds one element and four neighbour links, and only code inside this assembly
 * can rewire those links.
 */
namespace LanteNor.BaseClasses.Collections
{
    /// <summary>
    /// This is the basic Linked Matrix
    /// </summary>
    public class LinkedMatrix<T>
    {
        LinkedMatrixNode<T> _head;
        public LinkedMatrix()
        {

        }
        public LinkedMatrixNode<T> Head
        {
            get { return _head; }
        }
    }

    /// <summary>
    /// This is the basic node that can be used to create a LinkedMatrix.
    /// </summary>
    public class LinkedMatrixNode<T>
    {
        T _element = default(T);
        LinkedMatrixNode<T> _up, _down, _right, _left;
        
        public LinkedMatrixNode(T element)
        {
            _element = element;
            // Every link starts out pointing at the node itself, so a lone node forms a one-cell
            // ring. Stepping in any direction returns to that node rather than to null.
            _up = this; _down = this; _left = this; _right = this;
        }

        #region Properties
        public LinkedMatrixNode<T> Up
        {
            get { return _up; }
            internal set { _up = value; }
        }

        public LinkedMatrixNode<T> Down
        {
            get { return _down; }
            internal set { _down = value; }
        }

        public LinkedMatrixNode<T> Right
        {
            get { return _right; }
            internal set { _right = value; }
        }

        public LinkedMatrixNode<T> Left
        {
            get { return _left; }
            internal set { _left = value; }
        }
        #endregion
    }
}
