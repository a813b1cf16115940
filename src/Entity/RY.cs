/*
 * Holds one RY row; ModifyPasswordDAL finds it by RYBH and sets RYMM.
 */
namespace TradePDA.Entity;

public class RY : PCEntity
{
    public string RYBH, RYMC, RYMM;
}
