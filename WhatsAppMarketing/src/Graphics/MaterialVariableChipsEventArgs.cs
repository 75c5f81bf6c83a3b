/*
 * Event-argument types that each carry the VariableItem concerned, set once in the constructor and
 * read-only afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Graphics;
using MaterialSkin;

namespace Graphics
{
    public class VariableSelectedEventArgs : EventArgs
    {
        public VariableItem Variable { get; }
        
        public VariableSelectedEventArgs(VariableItem variable)
        {
            Variable = variable;
        }
    }
    
    public class VariableChangedEventArgs : EventArgs
    {
        public VariableItem Variable { get; }
        /// <summary>
        /// Only the change event also carries a VariableChangeType, so a handler can tell what kind
        /// of change happened to the same Variable.
        /// </summary>
        public VariableChangeType ChangeType { get; }
        
        public VariableChangedEventArgs(VariableItem variable, VariableChangeType changeType)
        {
            Variable = variable;
            ChangeType = changeType;
        }
    }
    
    public class VariableRemovedEventArgs : EventArgs
    {
        public VariableItem Variable { get; }
        
        public VariableRemovedEventArgs(VariableItem variable)
        {
            Variable = variable;
        }
    }
}
