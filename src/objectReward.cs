/// <summary>
/// Bundles a reward's quantity with its sprite name and name key.
/// </summary>
public class objectReward
{
    public int quantity;
    public string spriteName;
    public string nameKey;

    public objectReward(int _quantity, string _spriteName, string _nameKey)
    {
        quantity = _quantity;
        spriteName = _spriteName;
        nameKey = _nameKey;
    }
}
