// The start: plays the host, starting the script as the game does, then the Android side.
using System;
using System.Reflection;
using UnityEngine;

Application.platform = RuntimePlatform.Android;
Module.InitAndroidCustomAPI();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 2);
    MethodInfo method = typeof(Module).GetMethod(words[0]);
    if (method == null)
        GameObject.Find("AndroidCustomAPI").SendMessage(words[0], words[^1]);
    else if (method.Invoke(null, words[1..]) is object result)
        Console.WriteLine(result);
}
