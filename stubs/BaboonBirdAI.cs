// Stand-in for the game's baboon hawk: Start gives it the game's own clip.
using UnityEngine;

public class BaboonBirdAI
{
    public AudioClip[] cawScreamSFX;
    public AudioClip[] cawLaughSFX;

    public void Start()
    {
        cawScreamSFX = cawLaughSFX = new[] { new AudioClip { name = "GameCaw" } };
    }
}
