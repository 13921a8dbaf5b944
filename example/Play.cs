/*
 * Runs a lamp from the command line, taking intensity, deltaTime and frame count as the first
 * three arguments plus optional flicker and red flags, and prints each frame.
 */
#:project ../src/Lamp.csproj
using UnityEngine;

var lamp = new Lamp { flicker = args.Contains("flicker") };
lamp.light.intensity = float.Parse(args[0]);
Time.deltaTime = float.Parse(args[1]);
lamp.SendMessage("Start");
lamp.light.enabled = true;
if (args.Contains("red")) lamp.StartRedLight();
for (int framesLeft = int.Parse(args[2]); framesLeft > 0; framesLeft--) {
    lamp.SendMessage("Update");
    Console.WriteLine($"{lamp.light.intensity} {lamp.light.color}");
}
