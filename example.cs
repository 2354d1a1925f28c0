#:project src/RoiBurgondeCompany.csproj
#:property PublishAot=false
using System.Reflection;
using RoiBurgondeCompany;

// The loader wakes the plugin; the game starts two baboon hawks.
typeof(RoiBurgondeModBase).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new RoiBurgondeModBase(), null);
for (var i = 0; i < 2; i++)
{
    var bird = new BaboonBirdAI();
    bird.Start();
    Console.WriteLine(string.Join(", ", bird.cawScreamSFX.Concat(bird.cawLaughSFX).Select(clip => clip.name)));
}
