// Stand-in for the game's classes that the plug-in patches and calls; the game is not here.
using UnityEngine;

namespace Player;

public class LG_Geomorph : Component
{
}

public class CourseNode
{
    public Component m_area;
}

public class PlayerAgent
{
    public string PlayerName;
    public Vector3 Position;
    public CourseNode CourseNode;
    public Damage Damage = new();
}

public class Damage
{
    public float Health = 100;

    public void MeleeDamage(float damage, PlayerAgent attacker, Vector3 position, Vector3 direction, float factor1,
        float factor2, float factor3, float factor4, float factor5, bool flag, int number1, int number2)
    {
        Health = System.Math.Max(Health - damage, 0);
    }
}

public class PLOC_Fall
{
    public PlayerAgent m_owner;
    public Vector3 m_start;
    public float m_groundHeight;

    public void Update()
    {
        m_owner.Position = m_start;
        CheckExitConditions();
    }

    public void CheckExitConditions()
    {
        if (m_owner.Position.y <= m_groundHeight)
        {
            Exit();
        }
    }

    public void Exit()
    {
        m_owner.Position = m_start;
    }
}
