using UnityEngine;

public class UniClipboard{

    static IBoard _board;
    static IBoard board {
        get {
            if (_board == null) {
#if UNITY_EDITOR
                _board = new EditorBoard();
#elif UNITY_ANDROID
                _board = new AndroidBoard();
#endif
            }
            return _board;
        }
    }

    public static void SetText(string str) {

        UnityEngine.Debug.Log("SetText");
        board.SetText(str);
    }

    public static string GetText() {
        return board.GetText();
    }
}

interface IBoard {
    void SetText(string str);
    string GetText();
}

class EditorBoard : IBoard {
    public void SetText(string str) {
        GUIUtility.systemCopyBuffer = str;
    }

    public string GetText() {
        return GUIUtility.systemCopyBuffer;
    }
}

class AndroidBoard : IBoard {
    private AndroidJavaClass cb = new AndroidJavaClass("jp.ne.donuts.uniclipboard.Clipboard");

    public void SetText(string str) {

        UnityEngine.Debug.Log("Set Text At AndroidBoard: " + str);

        cb.CallStatic("setText", str);
    }

    public string GetText() {
        return cb.CallStatic<string>("getText");
    }
}
