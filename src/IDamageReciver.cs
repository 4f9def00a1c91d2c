/// <summary>
/// Anything that takes damage of type T; RPG hits call Damage(1).
/// </summary>
public interface IDamageReciver<T> {
	void Damage (T damage);
}
