-- A small planning data set for a try of the planboard; times (UTC) are relative to the day of loading.
CREATE TEMP TABLE t AS SELECT date_trunc('day', now() AT TIME ZONE 'UTC') AS d;

INSERT INTO tsmdm100 VALUES ('C100', 'North service centre', '1', '', 'CAL1'), ('C200', 'South service centre', '1', '', 'CAL1'),
	('C300', 'West service centre', '1', '', 'CAL1');
INSERT INTO tsmdm105 VALUES ('A10', 'City north', '1', '', 'C100'), ('A20', 'Harbour', '1', '', 'C100'), ('A30', 'South valley', '1', '', 'C200');
INSERT INTO tsmdm130 VALUES (' ', 'No skill'), ('ELEC', 'Electrical'), ('MECH', 'Mechanical'), ('HVAC', 'Heating and cooling');
INSERT INTO tsmdm140 VALUES ('E001', 'Anna Berg', 'C100', 'A10', '+49 30 1001', '', 1), ('E002', 'Ben Carter', 'C100', 'A20', '+49 30 1002', '', 2),
	('E003', 'Chen Li', 'C200', 'A30', '+49 30 1003', 'CAL2', 3), ('E004', 'Dora Evans', 'C200', 'A30', '+49 30 1004', '', 4),
	('E005', 'Emil Fox', 'C300', '', '+49 30 1005', '', 5);
INSERT INTO tsmdm135 VALUES ('E001', 'ELEC'), ('E001', 'MECH'), ('E002', 'MECH'), ('E003', 'HVAC'), ('E003', 'ELEC'), ('E004', 'ELEC');
INSERT INTO tsmdm030 VALUES ('REP', 'Repair'), ('MNT', 'Maintenance'), ('INS', 'Installation');
INSERT INTO tsclm024 VALUES (4, '4 hours'), (8, '1 day'), (24, '3 days'), (48, '1 week');
INSERT INTO tcccp001 VALUES ('WORK', 'Working time'), ('HOLI', 'Holiday'), ('SICK', 'Sick leave');
-- Working hours 08:00-17:00 on weekdays for both calendars; CAL2 (E003) has a holiday and a sick afternoon.
INSERT INTO tcccp030 (ccal, ract, dsca, ustm, uftm, stdt, endt, avlb)
	SELECT c, 'WORK', 'Working time', day + interval '8 hours', day + CASE WHEN c = 'CAL2' AND day = t.d THEN interval '13 hours' ELSE interval '17 hours' END, day, day + interval '1 day' - interval '1 second', 1
	FROM t, generate_series(t.d - interval '14 days', t.d + interval '28 days', interval '1 day') AS day, (VALUES ('CAL1'), ('CAL2')) AS cal(c)
	WHERE extract(isodow FROM day) < 6 AND NOT (c = 'CAL2' AND day = t.d + interval '2 days');
INSERT INTO tcccp030 (ccal, ract, dsca, ustm, uftm, stdt, endt, avlb)
	SELECT 'CAL2', 'HOLI', 'Holiday', d + interval '2 days', d + interval '3 days', d + interval '2 days', d + interval '3 days', 0 FROM t
	UNION ALL SELECT 'CAL2', 'SICK', 'Doctor', d + interval '13 hours', d + interval '17 hours', d, d + interval '1 day', 0 FROM t;

INSERT INTO tccom130 (cadr, nama, namc, hono, name, ccty, pstc, tzid) VALUES
	('ADR1', 'Bakery Sommer', 'Hauptstrasse', '12', 'Berlin', 'DE', '10115', 'Europe/Berlin'),
	('ADR2', 'Hotel Seeblick', 'Uferweg', '3', 'Potsdam', 'DE', '14467', 'Europe/Berlin'),
	('ADR3', 'City Library', 'Marktplatz', '1', 'Leipzig', 'DE', '04109', 'Europe/Berlin'),
	('ADR4', 'Clinic am Park', 'Parkallee', '40', 'Dresden', 'DE', '01067', 'Europe/Berlin');
INSERT INTO tscfg220 VALUES ('CFG1', 'Oven line', 'E001', 'E002', 'E002', 'ADR1', 'C100', 'A10'),
	('CFG2', 'Lift system', 'E002', '', 'E001', 'ADR2', 'C100', 'A20'),
	('CFG3', 'Air conditioning', 'E003', 'E004', 'E004', 'ADR3', 'C200', 'A30'),
	('CFG4', 'Emergency power', 'E004', '', 'E003', 'ADR4', 'C200', 'A30');
INSERT INTO tscfg200 VALUES ('CFG1', 'OVEN', '1', 'E001', 'ADR1', 'Deck oven'), ('CFG1', 'MIXR', '1', 'E002', 'ADR1', 'Dough mixer'),
	('CFG2', 'LIFT', '1', 'E002', 'ADR2', 'Passenger lift'), ('CFG3', 'CHIL', '1', 'E003', 'ADR3', 'Chiller'),
	('CFG4', 'GENR', '1', 'E004', 'ADR4', 'Generator');

-- Orders: 5 free, 10 planned, 15 released, 20 completed; pstm NULL or no engineer means unassigned.
INSERT INTO tssoc200 (orno, ccfg, lcad, cwoc, csar, emno, cstp, osta, emer, ordu, tvdu, ordt, pstm, pftm, estm, lftm, appo)
	SELECT v.orno, v.ccfg, v.lcad, v.cwoc, v.csar, v.emno, v.cstp, v.osta, v.emer, v.ordu, 0.5, t.d - interval '3 days',
		t.d + v.ps, t.d + v.ps + v.ordu * interval '1 hour', t.d - interval '1 day', t.d + interval '21 days', v.appo
	FROM t, (VALUES
		('SO0001', 'CFG1', 'ADR1', 'C100', 'A10', 'E001', 'REP', 10, 0, 2.0, interval '1 day 9 hours', false),
		('SO0002', 'CFG2', 'ADR2', 'C100', 'A20', 'E002', 'MNT', 15, 0, 3.0, interval '9 hours', true),
		('SO0003', 'CFG3', 'ADR3', 'C200', 'A30', 'E003', 'INS', 10, 1, 4.0, interval '2 days 8 hours', false),
		('SO0004', 'CFG4', 'ADR4', 'C200', 'A30', 'E004', 'REP', 20, 0, 1.5, interval '-2 days 10 hours', false),
		('SO0005', 'CFG1', 'ADR1', 'C100', 'A10', '', 'REP', 5, 0, 2.0, NULL, false),
		('SO0006', 'CFG2', 'ADR2', 'C100', 'A20', '', 'MNT', 5, 1, 1.0, NULL, false),
		('SO0007', 'CFG3', 'ADR3', 'C200', 'A30', '', 'INS', 5, 0, 6.0, NULL, false),
		('SO0008', 'CFG4', 'ADR4', 'C200', 'A30', 'E004', 'MNT', 10, 0, 2.0, interval '3 days 13 hours', false),
		('SO0009', '', 'ADR1', 'C300', '', 'E005', 'REP', 15, 0, 1.0, interval '1 day 14 hours', false),
		('SO0010', 'CFG1', 'ADR1', 'C100', 'A10', '', 'INS', 5, 0, 3.0, interval '5 days 8 hours', false))
		AS v(orno, ccfg, lcad, cwoc, csar, emno, cstp, osta, emer, ordu, ps, appo);

INSERT INTO tssoc210 (orno, acln, crac, dsca, cstp, ccfg, crob, oseq, skla, asta, acdu, pstm, pftm, estm, lftm)
	SELECT o.orno, a.acln, a.crac, a.dsca, o.cstp, o.ccfg, c.crob, c.oseq, a.skla, o.osta, o.ordu / 2,
		o.pstm + (a.acln / 10 - 1) * o.ordu / 2 * interval '1 hour', o.pstm + (a.acln / 10) * o.ordu / 2 * interval '1 hour', o.estm, o.lftm
	FROM tssoc200 o LEFT JOIN LATERAL (SELECT crob, oseq FROM tscfg200 WHERE tscfg200.ccfg = o.ccfg ORDER BY crob LIMIT 1) c ON true,
		(VALUES (10, 'INSP', 'Inspection', 'MECH'), (20, 'WORK', 'Repair work', 'ELEC')) AS a(acln, crac, dsca, skla);

INSERT INTO tssoc206 (orno, acln, asln, emno, pstm, pftm)
	SELECT orno, acln, acln / 10, (SELECT emno FROM tssoc200 WHERE tssoc200.orno = tssoc210.orno), pstm, pftm
	FROM tssoc210 WHERE orno IN (SELECT orno FROM tssoc200 WHERE emno <> '' AND pstm IS NOT NULL);

INSERT INTO tsspc200 (ccfg, crac, aseq, orno, acln, dsca, cagr, cstp, cwoc, crob, oseq, skla, stat, adur, esct, psct, pfct, lfct)
	SELECT v.ccfg, 'PM', v.aseq, '', NULL, v.dsca, 'PM', 'MNT', v.cwoc, v.crob, '1', 'MECH', v.stat, 2, t.d, t.d + v.ps, t.d + v.ps + interval '2 hours', t.d + interval '30 days'
	FROM t, (VALUES ('CFG1', 1, 'Half-year service', 'C100', 'OVEN', 5, interval '4 days 9 hours'),
		('CFG2', 1, 'Annual lift check', 'C100', 'LIFT', 10, interval '6 days 10 hours'),
		('CFG3', 1, 'Filter change', 'C200', 'CHIL', 5, interval '8 days 8 hours')) AS v(ccfg, aseq, dsca, cwoc, crob, stat, ps);

-- One settings ID; its password is stored plain (ispe false) and is encrypted by the program on first read.
INSERT INTO tsbss001 (seco, dsca, spwd, ispe, vers, eors) VALUES ('PLANNER', 'Planner', 'planner', false, '1', '');
INSERT INTO tsbss002 (seco, cvst, pbst, pbet, cmjf, cmif, cfro, cplo, crlo, ccao, ccmo, ccoo, cclo, cdtm, cctm, catm, cftm, cjtm, crtm, bcna, cavb)
	SELECT 'PLANNER', d, d - interval '7 days', d + interval '14 days 23 hours 59 minutes', ' ', ' ', '-8323073', '-16744193', '-16711936',
		'-32944', '-5658199', '-7876885', '-3355444', '-16776961', '-65536', '-23296', '-16711681', '-8388480', '-12566464', '-4144960',
		'|WORK~-4144960|HOLI~-3308225|SICK~-13447886|' FROM t;
INSERT INTO tsbss003 (seco, cfrp, crlp, cflp, ctrp, ccmp, bcrs, bcrv, bctv, bcsa, cpts, csrp, mclr, scse, sase, skse, avse, stse, cfse, eeng, cesq)
	VALUES ('PLANNER', '-8323073', '-16711936', '-23296', '-3355444', '-5658199', '-1', '-1', '-657931', '-1',
		'|4.00~-65536|8.00~-23296|24.00~-256|48.00~-16711936|', '|REP~-65536|MNT~-16744193|INS~-16711936|', true, '', '', '', '', '', '', '', '');
INSERT INTO tsbss004 (seco, flin, tobe, tobc, tabe, tabo, tpbc, tpbo) VALUES ('PLANNER', 1, '', '', '', '', '', '');
