namespace LorraVan.Enterprise.Upgrades
{
    /// <summary>
    /// One upgrade step of the options file. The UpgradeController runs every step whose Version is
    /// above the Version stored in the file, in ascending order.
    /// </summary>
    public interface IUpgradeVersion
    {
        int Version { get; }

        /// <summary>
        /// A failed critical step stops all later steps
        /// </summary>
        bool IsCritical { get; }

        void Execute();
    }
}
