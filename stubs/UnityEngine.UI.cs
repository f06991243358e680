// Stand-in for Unity's UI module.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI {
    public class ButtonClickedEvent : List<Action> {
        public void AddListener(Action call) { Add(call); }
        public void RemoveListener(Action call) { Remove(call); }
        public void RemoveAllListeners() { Clear(); }
        public void Invoke() { ForEach(call => call()); }
    }
    /// <summary>
    /// A plain class, unlike Unity's Button component.
    /// </summary>
    public class Button { public ButtonClickedEvent onClick = new ButtonClickedEvent(); }
    public class Text { public string text; }
}
