/*
 * Tests kmHesapla through console output: each test gets a fresh scene with Start already sent,
 * and Walk moves the object and returns the lines that one Update printed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class kmHesaplaTests
{
    StringWriter log = new();
    kmHesapla km = Example.Scene();

    public kmHesaplaTests()
    {
        Console.SetOut(log);
        km.SendMessage("Start");
    }

    string[] Walk(float x)
    {
        log.GetStringBuilder().Clear();
        km.transform.position = new Vector3(x, 0, 0);
        km.SendMessage("Update");
        // [..^1] drops the empty piece after the final newline.
        return log.ToString().Split(Environment.NewLine)[..^1];
    }

    [Fact]
    public void DistanceIsStraightLine()
    {
        Walk(5);
        // Going to 5 and then back to 2 shows 2.00, not the 7 walked in total.
        Walk(2);
        Assert.Equal("2.00", km.distanceText.text);
    }

    [Fact]
    public void HandComesOnceAtEachDistance()
    {
        km.kameraM.transform.position = new Vector3(2, 3, -10);
        // Start's output is still in the log here, and each of its lines is read as a distance to
        // walk to.
        foreach (string d in log.ToString().Split(Environment.NewLine)[..^1])
        {
            Assert.Empty(Walk(float.Parse(d) - 0.5f));
            Assert.Equal(["Play music", "Instantiate parmak at Vector3 { x = 10, y = 4, z = 0 }", "AddForce Vector2 { x = -5, y = 0 }", "wait 3 s", "Play music", "AddForce Vector2 { x = 50, y = 0 }", "wait 3 s", "Destroy parmak"], Walk(float.Parse(d)));
        }
    }

    [Fact]
    public void LevelEndsAt150()
    {
        Assert.DoesNotContain("LoadScene 4", Walk(149.9f));
        Assert.Contains("LoadScene 4", Walk(150));
    }
}
