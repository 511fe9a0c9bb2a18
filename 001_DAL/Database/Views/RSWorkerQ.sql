CREATE VIEW RSWorkerQ AS
SELECT w.Worker_ID, w.Worker_Name_Ar, w.Worker_Name_En, w.Worker_Type, w.Worker_Status, t.Worker_Type_Name_Ar, t.Worker_Type_Name_En
FROM RSWorderT w LEFT JOIN RSWorkerTypesT t ON t.Worker_Type = w.Worker_Type
