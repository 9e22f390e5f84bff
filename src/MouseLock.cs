[global::System.Serializable]
public partial class MouseLock : global::UnityEngine.MonoBehaviour {
    /// <summary>
    /// While true, the cursor is released every frame and clicks stop relocking it; nothing here
    /// clears this flag.
    /// </summary>
    public bool requestUnlock;
    public bool requestLock;
    public MouseLock() {
    }
    public virtual void Start() => global::UnityEngine.Screen.lockCursor = true;
    public virtual void Update() {
        if (!requestUnlock) {
            if (global::UnityEngine.Input.GetMouseButtonDown(0)) global::UnityEngine.Screen.lockCursor = true;
        } else global::UnityEngine.Screen.lockCursor = false;
        // Runs after the unlock branch, so a lock request wins for this frame; the flag is cleared
        // once handled.
        if (requestLock) {
            global::UnityEngine.Screen.lockCursor = true;
            requestLock = false;
        }
    }
    public virtual void Main() {
    }
}
