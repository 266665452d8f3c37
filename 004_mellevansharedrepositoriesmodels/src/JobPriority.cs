namespace mellevan.shared.repositories.models {
  /// <summary>
  /// The values stored in Job.Priority (0 to 3, as the audit profile reads them).
  /// </summary>
  public enum JobPriority
  {
    Low = 0,
    Medium = 1,
    High = 2,
    Urgent = 3
  }
}
