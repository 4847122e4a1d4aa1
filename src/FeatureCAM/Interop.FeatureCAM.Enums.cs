namespace FeatureCAM {

    /// <summary>
    /// Host enums that the interop files use only as parameter types. Their members are not named
    /// anywhere here, so none is declared; the host's values pass through as they are.
    /// </summary>
    public enum tagFMToolLifeType {
    }

    public enum tagFMToolGroup {
    }

    public enum tagFMMachineSimSpindleActionType {
    }

    public enum tagFMMachineSimSteadyRestActionType {
    }

    public enum tagFMFeatureType {
    }

    public enum tagFMFeatureLocationType {
    }

    public enum tagFMAttributeId {
    }

    public enum tagFMAttributeFeatureType {
    }

    public enum tagFMAttributeOperationType {
    }

    /// <summary>
    /// eCS_World is the default coordinate space of IFMToolpathFeature.BoundingBox.
    /// </summary>
    public enum tagFMCoordinateSpace {
        eCS_World,
    }
}
