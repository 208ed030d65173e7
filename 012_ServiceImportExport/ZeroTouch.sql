-- The ZeroTouch service catalogue tables that ServiceImportExport reads and writes.
CREATE TABLE Services (
    ServiceID UNIQUEIDENTIFIER,
    ServiceName VARCHAR(255),
    ServiceDescription VARCHAR(1000),
    AllowAZGroup VARCHAR(50),
    AllowAZGroupOperationID VARCHAR(50),
    CanManageUsers VARCHAR(50),
    CanManageUsersOperationID VARCHAR(50),
    CanManageComputers VARCHAR(50),
    CanManageComputersOperationID VARCHAR(50),
    BaseCost DECIMAL(10, 2),
    ControlID VARCHAR(255),
    CategoryID UNIQUEIDENTIFIER,
    Type VARCHAR(50)
);

CREATE TABLE ServiceActions (
    ActionID UNIQUEIDENTIFIER,
    ServiceID UNIQUEIDENTIFIER,
    Name VARCHAR(255),
    Type VARCHAR(255),
    TypeParameters VARCHAR(1000),
    ActionOrder INT,
    Parameters VARCHAR(4000),
    Cost DECIMAL(10, 2),
    DependentOnPrevious INT
);
