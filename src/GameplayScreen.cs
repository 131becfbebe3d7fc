/*
 * Counts helper lines in a shared singleton, adding one on every DoHelperLine call.
 */
using UnityEngine;

public class GameplayScreen
{
    public static readonly GameplayScreen Instance = new GameplayScreen();
    public int helperLines;

    public void DoHelperLine()
    {
        helperLines++;
        Debug.Log("Helper lines: " + helperLines);
    }
}
