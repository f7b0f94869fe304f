// Stand-in for the game and its plug-in loader: loads the plug-in and lets a player fall.
using Player;
using UnityEngine;

new SolreVio.Plugin().Load();
var geomorph = new LG_Geomorph { name = args[0] };
geomorph.transform.position.y = float.Parse(args[1]);
var player = new PlayerAgent
{
    PlayerName = "Player 1",
    Position = geomorph.transform.position,
    CourseNode = new CourseNode { m_area = new Component { parent = geomorph } },
};
var fall = new PLOC_Fall { m_owner = player, m_start = player.Position, m_groundHeight = float.Parse(args[2]) };
player.Position.y = fall.m_groundHeight;
fall.Update();
System.Console.WriteLine($"{player.PlayerName}: y {player.Position.y}, health {player.Damage.Health}");
