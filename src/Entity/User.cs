/*
 * Wraps an RY row; Ry stays null until Create sets it to a new, empty RY.
 */
namespace TradePDA.Entity;

public class User
{
    public RY Ry;

    public void Create()
    {
        Ry = new RY();
    }
}
