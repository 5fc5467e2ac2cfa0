/*
 * Runs the example program and checks its whole console output, then drives logText through the
 * stub engine's messages to check plain appending, reset, typewriter ticks and trimming.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class jobTests {
    [Fact]
    public void exampleOpensCrateAndTypesLog() {
        var output = new StringWriter();
        Console.SetOut(output);
        // Invokes the program's entry point with the single argument "hi" while the console is
        // redirected to the StringWriter.
        typeof(logText).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "hi" } });
        Assert.Equal("crate: closed, velocity 0.2\nsound: box\ncrate: opened, items 7, kinematic True\nlog:\nhi\n", output.ToString());
    }

    [Fact]
    public void logAppendsTypesTrimsAndResets() {
        var obj = new GameObject();
        var text = obj.AddComponent<Text>();
        var log = obj.AddComponent<logText>();
        obj.SendMessage("Start");
        log.addText("ab");
        Assert.Equal("\nab", text.text);
        log.resetText();
        Assert.Empty(text.text);
        log.typewriterMode = true;
        log.textSpeed = 2;
        log.maxTextLength = 4;
        log.addText("abc");
        obj.SendMessage("FixedUpdate");
        // With textSpeed 2, one tick shows only the first two of the four characters in "\nabc".
        Assert.Equal("\na", text.text);
        obj.SendMessage("FixedUpdate");
        log.addText("de");
        obj.SendMessage("FixedUpdate");
        // After two more ticks and the added "de", the text would grow past maxTextLength 4, and
        // the test expects only "c\nd" to remain.
        Assert.Equal("c\nd", text.text);
    }
}
