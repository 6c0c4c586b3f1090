/*
 * Modules register services into a batch as contract types, each mapped to a factory that builds
 * the service.
 */
namespace SolmeTix;
public abstract class Module {
    public abstract void RegisterServices(ICompositionBatch batch);
}
public interface ICompositionBatch {
    void Replace(Type contract, Func<object> factory);
}
public static class CompositionBatchExtentionMethods {
    public static void Replace<T>(this ICompositionBatch batch, Func<T> factory) {
        // Keys the factory by T and wraps it so the batch can hold it as a factory returning
        // object.
        batch.Replace(typeof(T), () => factory());
    }
}
