CREATE TABLE IF NOT EXISTS Products (
    ID int NOT NULL PRIMARY KEY,
    ProductID int NOT NULL,
    ProductName nvarchar NOT NULL,
    SupplierID int NULL,
    CategoryID int NULL,
    QuantityPerUnit nvarchar NULL,
    UnitPrice decimal NULL,
    UnitsInStock smallint NULL,
    UnitsOnOrder smallint NULL,
    ReorderLevel smallint NULL,
    Discontinued bit NOT NULL
);
