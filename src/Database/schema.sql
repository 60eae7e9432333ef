-- Tables of the planboard (the ERP's replicated planning tables and the planboard's own settings).
-- Times are UTC; flags are boolean; text columns are unbounded.

CREATE TABLE tssoc200 (
	orno text PRIMARY KEY, ccfg text, lcad text, cprj text, cwoc text, csar text, emno text, ccar text,
	crit text, cstp text, stna text, logon text, csco text, csqu text, stbp text,
	osta integer, emer integer DEFAULT 0, upd_flag integer DEFAULT 0, ordu float8, tvdu float8,
	ordt timestamp, pstm timestamp, pftm timestamp, estm timestamp, lftm timestamp, tstm timestamp,
	astm timestamp, aftm timestamp, ract timestamp,
	blyn boolean DEFAULT false, ityn boolean DEFAULT false, otim boolean DEFAULT false, appo boolean DEFAULT false,
	rsrp boolean DEFAULT false, otyn boolean DEFAULT false,
	cosh text, crep text, cbrn text, cplt text, cpay text, ccrs text, ccur text, rats text, ratf text, rtdt text,
	rtyp text, fcrt text, txyn text, cvat text, ofbp text, tinv text, ofad text, ofcn text, refa text, refb text,
	itbp text, itad text, itcn text, pfbp text, pfad text, pfcn text, stad text, stcn text, cdis text, cadt text,
	lutd text, minu text, orrt text);

CREATE TABLE tssoc210 (
	orno text, acln integer, crac text, dsca text, cstp text, sear text, cagr text, ccfg text, crob text, oseq text,
	cmdl text, orac text, oras text, ccll text, cvat text, fcon text, cvtm text, crtc text, prpr text, cupr text,
	obpr text, cprl text, cstn text, chme text, croo text, osqo text, cron text, osqn text, skla text, sklb text,
	sklc text, bfbp text, sbit text, cmea text, cskt text, cchl text, nivl text, pdvl text, aivl text, advl text,
	come text, cova text, dbfc text, titm text, tser text,
	asta integer, upd_flag integer DEFAULT 0, acdu float8,
	pstm timestamp, pftm timestamp, estm timestamp, lftm timestamp, astm timestamp, aftm timestamp,
	appo boolean DEFAULT false, atyn boolean DEFAULT false, ctyn boolean DEFAULT false, styn boolean DEFAULT false,
	PRIMARY KEY (orno, acln));

CREATE TABLE tssoc206 (
	orno text, acln integer, asln integer, emno text,
	dltm timestamp, actm timestamp, rjtm timestamp, pstm timestamp, pftm timestamp, astm timestamp,
	aftm timestamp, jctm timestamp, ltct timestamp,
	upd_flag integer DEFAULT 0, atyn boolean DEFAULT false,
	PRIMARY KEY (orno, acln, asln));

CREATE TABLE tssoc200_audit (orno text PRIMARY KEY, time timestamp, action char(1));
CREATE TABLE tssoc210_audit (orno text, acln integer, time timestamp, action char(1), PRIMARY KEY (orno, acln));
CREATE TABLE tssoc206_audit (orno text, acln integer, asln integer, time timestamp, action char(1), PRIMARY KEY (orno, acln, asln));

CREATE TABLE tscfg220 (ccfg text PRIMARY KEY, dsca text, teca text, tecb text, tecr text, cadr text, cwoc text, csar text);
CREATE TABLE tscfg200 (ccfg text, crob text, oseq text, emno text, cdel text, dsca text, PRIMARY KEY (ccfg, crob, oseq));

CREATE TABLE tsspc200 (
	ccfg text, crac text, aseq integer, orno text DEFAULT '', acln integer,
	dsca text, cagr text, cstp text, cwoc text, crob text, oseq text, skla text, sklb text, sklc text, trtm text,
	stat integer, adur float8, appo boolean DEFAULT false,
	esct timestamp, psct timestamp, pfct timestamp, lfct timestamp,
	PRIMARY KEY (ccfg, crac, aseq));

CREATE TABLE tsmdm140 (emno text PRIMARY KEY, dsca text, cwoc text, csar text, telp text, ccal text, eseq integer);
CREATE TABLE tsmdm135 (emno text, skll text, PRIMARY KEY (emno, skll));
CREATE TABLE tsmdm100 (cwoc text PRIMARY KEY, dsca text, wctp text, cmwc text, ccal text);
CREATE TABLE tsmdm105 (csar text PRIMARY KEY, dsca text, artp text, cmsa text, cwoc text);
CREATE TABLE tsmdm130 (skll text PRIMARY KEY, dsca text);
CREATE TABLE tsmdm030 (cstp text PRIMARY KEY, dsca text);
CREATE TABLE tsclm024 (sltt float8, dsca text);
CREATE TABLE tcccp001 (ract text PRIMARY KEY, dsca text);
CREATE TABLE tcccp030 (ccal text, ract text, dsca text, ustm timestamp, uftm timestamp, stdt timestamp, endt timestamp, avlb integer);
CREATE TABLE tccom130 (cadr text PRIMARY KEY, nama text, namc text, hono text, name text, ccty text, pstc text, tzid text, upd_flag integer DEFAULT 0);

CREATE TABLE Filters (cflt serial PRIMARY KEY, seco text, tviw integer, fltr text);
CREATE TABLE FilterConditions (cflt integer, seqn integer, cfld integer, oper integer, valu text, PRIMARY KEY (cflt, seqn));
CREATE TABLE tstables (tablename text PRIMARY KEY, in_use integer);
CREATE TABLE tsfullsyncs (tablename text, starttime timestamp, finishtime timestamp);

-- Settings per settings ID (seco); every non-text column has a default so a new ID needs only its seco.
CREATE TABLE tsbss001 (
	seco text PRIMARY KEY, dsca text, spwd text, ispe boolean NOT NULL DEFAULT false, iuse boolean NOT NULL DEFAULT false,
	info boolean NOT NULL DEFAULT false, vers text, bwpa text, ssapath text, ssaenginemachine text, eors text,
	esrt integer NOT NULL DEFAULT 0, ssmg boolean NOT NULL DEFAULT false);

CREATE TABLE tsbss002 (
	seco text PRIMARY KEY, cvst timestamp NOT NULL DEFAULT '2000-01-01', cvma integer NOT NULL DEFAULT 1,
	vmaf integer NOT NULL DEFAULT 0, cvmi integer NOT NULL DEFAULT 1, vmif integer NOT NULL DEFAULT 0, cmjf text, cmif text,
	cfro text, cplo text, crlo text, ccao text, ccmo text, ccoo text, cclo text, cdtm text, cctm text, catm text,
	cftm text, cjtm text, crtm text, bcna text, cavb text,
	vfro boolean NOT NULL DEFAULT true, vplo boolean NOT NULL DEFAULT true, vrlo boolean NOT NULL DEFAULT true,
	vcmo boolean NOT NULL DEFAULT true, vcoo boolean NOT NULL DEFAULT true, vcao boolean NOT NULL DEFAULT true,
	vclo boolean NOT NULL DEFAULT true, pbst timestamp NOT NULL DEFAULT '2000-01-01', pbet timestamp NOT NULL DEFAULT '2000-01-01',
	vidt integer NOT NULL DEFAULT 0, vaeu boolean NOT NULL DEFAULT false);

CREATE TABLE tsbss003 (
	seco text PRIMARY KEY, cfrp text, crlp text, cflp text, ctrp text, ccmp text, bcrs text, bcrv text, bctv text,
	bcsa text, cpts text, csrp text, mclr boolean NOT NULL DEFAULT false,
	vfrp boolean NOT NULL DEFAULT true, vrlp boolean NOT NULL DEFAULT true, vfip boolean NOT NULL DEFAULT true,
	vtrp boolean NOT NULL DEFAULT true, vcmp boolean NOT NULL DEFAULT true,
	scse text, sase text, skse text, avse text, stse text, cfse text, eeng text, cesq text,
	alsk boolean NOT NULL DEFAULT false);

CREATE TABLE tsbss004 (
	seco text PRIMARY KEY, vitt integer NOT NULL DEFAULT 0, grid integer NOT NULL DEFAULT 0, rlnh integer NOT NULL DEFAULT 0,
	plmd integer NOT NULL DEFAULT 0, uset boolean NOT NULL DEFAULT false,
	tost timestamp NOT NULL DEFAULT '2000-01-01 08:00', toet timestamp NOT NULL DEFAULT '2000-01-01 17:00',
	rlst integer NOT NULL DEFAULT 7, rlen integer NOT NULL DEFAULT 14, dspr integer NOT NULL DEFAULT 0,
	crla integer NOT NULL DEFAULT 0, prsh integer NOT NULL DEFAULT 0, tvut integer NOT NULL DEFAULT 0,
	wvut integer NOT NULL DEFAULT 0, tshr integer NOT NULL DEFAULT 0, wsdy integer NOT NULL DEFAULT 0,
	sybl integer NOT NULL DEFAULT 0, syem integer NOT NULL DEFAULT 0, syap integer NOT NULL DEFAULT 0,
	syaa integer NOT NULL DEFAULT 0, dsuo integer NOT NULL DEFAULT 0, dsua integer NOT NULL DEFAULT 0,
	obdc integer NOT NULL DEFAULT 0, abdc integer NOT NULL DEFAULT 0, aurf boolean NOT NULL DEFAULT false,
	rein integer NOT NULL DEFAULT 0, flyn boolean NOT NULL DEFAULT false, flin integer NOT NULL DEFAULT 0,
	ftna integer NOT NULL DEFAULT 0, fonr integer NOT NULL DEFAULT 0, fonc integer NOT NULL DEFAULT 0,
	fint integer NOT NULL DEFAULT 0, tobe text, tobc text, tabe text, tabo text, tpbc text, tpbo text);
