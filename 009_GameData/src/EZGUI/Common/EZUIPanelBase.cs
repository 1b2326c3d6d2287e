using UnityEngine;

namespace EZGUI.Common
{
    /// <summary>
    /// Abstract panel base with a removal flag and init, destroy and update hooks for subclasses.
    /// </summary>
    public abstract class EZUIPanelBase
    {
        public bool isRemove;
        
        protected abstract void InitInfo();
        public abstract void Destroy();
        public abstract void Update();
    }
}
