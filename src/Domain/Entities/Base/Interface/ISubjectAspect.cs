namespace FenlaLin.Domain.Entities.Base.Interface;

/// <summary>
/// One aspect (compliance, authority, safety, ...) recorded about a subject.
/// </summary>
public interface ISubjectAspect { }

/// <summary>
/// A subject aspect that holds within a scope.
/// </summary>
public interface IScopedSubjectAspect : ISubjectAspect { }
