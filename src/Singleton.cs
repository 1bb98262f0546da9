/*
 * Gives each T one instance, built on the first read of Instance.
 */
namespace Bigfoot;

public class Singleton<T> where T : class, new()
{
    static T instance;
    public static T Instance => instance ??= new T();
}
