// Stand-in for PlayMaker's attributes and action base class.
using System;

namespace HutongGames.PlayMaker {
    public enum ActionCategory { Effects }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string text) { } }
    public class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(ActionCategory category) { } }
    public class RequiredFieldAttribute : Attribute { }
    public class CheckForComponent : Attribute { public CheckForComponent(Type type) { } }
    public abstract class FsmStateAction {
        public bool Finished;
        public virtual void Reset() { }
        public virtual void OnEnter() { }
        public virtual void OnUpdate() { }
        /// <summary>
        /// Only sets Finished; PlayMaker also deactivates the action and notifies its state.
        /// </summary>
        public void Finish() { Finished = true; }
    }
}
